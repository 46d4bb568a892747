namespace RenteVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes
{
    /// <summary>
    /// A family type as stored for one layer of a layered configuration.
    /// </summary>
    public class SerializedType : CommonTypeInfoBase
    {
    }
}
