using Ac.Mui;

namespace RenteVo.Revit.FramingExtensions4D.Classes.Utils
{
    public static class TransactionTitleCreator
    {
        public static string CreateNulifyBeamBuildInPlaceTransactionTitle() =>
            Localization.GetString("transactionNulifyBeamBuildInPlace", "Clear built in place");
    }
}
