namespace RenteVo.Revit.FramingExtensions4D.Classes.FramingDimensioning;

/// <summary>
/// Which elements of a view are dimensioned, by where they face.
/// </summary>
public enum DimensionElementsInViewPosition
{
    Front = 0,
    Back = 1,
    Sides = 2,
}
