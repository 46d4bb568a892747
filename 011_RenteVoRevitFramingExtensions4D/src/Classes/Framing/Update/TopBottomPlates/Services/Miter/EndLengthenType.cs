namespace RenteVo.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter
{
    /// <summary>
    /// Where the end plane of a plate comes from.
    /// </summary>
    public enum EndLengthenType
    {
        AutoCalculatedFromProfile = 0,
        ExternallyLengthenedByOtherElements = 1,
    }
}
