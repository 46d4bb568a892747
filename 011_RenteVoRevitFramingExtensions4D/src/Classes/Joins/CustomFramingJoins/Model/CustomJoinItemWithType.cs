using System.Collections.Generic;
using System.Linq;
using RenteVo.Utilities;
using Autodesk.Revit.DB;

namespace RenteVo.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

/// <summary>
/// Where an item turned by 90 degrees takes its depth from.
/// </summary>
public enum JoinItemRotatedPositionType
{
    ByTypeDepth = 0,
    AutomaticDepthByJoining = 1,
}

/// <summary>
/// How an item of a custom join is placed.
/// </summary>
public class CustomJoinItemDefinition
{
    public bool Rotate90 { get; set; }
    public JoinItemRotatedPositionType RotatedPosition { get; set; }
}

/// <summary>
/// The family type of a custom join item, found by family, width and depth.
/// </summary>
public class CustomJoinItemTypeDefinition
{
    public string FamilyName { get; set; }
    public double Width { get; set; }
    public double Depth { get; set; }

    /// <summary>
    /// The depth comes from the layer the item sits in, not from Depth.
    /// </summary>
    public bool IsDepthDefinedByExternalSources { get; set; }

    /// <summary>
    /// The document's type of the family with this width and a depth of layerWidth when the depth
    /// is defined by external sources, else of Depth; null when there is none.
    /// </summary>
    public FamilySymbol GetSymbol(Document doc, double layerWidth)
    {
        var depth = IsDepthDefinedByExternalSources ? layerWidth : Depth;
        return new FilteredElementCollector(doc).OfClass(typeof(FamilySymbol)).Cast<FamilySymbol>().FirstOrDefault(s => s.FamilyName == FamilyName
            && DoubleUtilities.IsDoublesEqual(s.LookupParameter("Width")?.AsDouble() ?? double.NaN, Width)
            && DoubleUtilities.IsDoublesEqual(s.LookupParameter("Depth")?.AsDouble() ?? double.NaN, depth));
    }
}

public class CustomJoinItemWithType
{
    public CustomJoinItemDefinition JoinItemDefinition { get; set; } = new();
    public CustomJoinItemTypeDefinition TypeDefinition { get; set; } = new();
}

/// <summary>
/// A custom join between framing elements, made of its items.
/// </summary>
public class CustomConnectionBase
{
    public List<CustomJoinItemWithType> Items { get; set; } = new();
}
