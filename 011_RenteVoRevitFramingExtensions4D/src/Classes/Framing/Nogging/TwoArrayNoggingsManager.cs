namespace RenteVo.Revit.FramingExtensions4D.Classes.Framing.Nogging
{
    /// <summary>
    /// Manages noggings laid in two arrays.
    /// </summary>
    public class TwoArrayNoggingsManager
    {
    }
}
