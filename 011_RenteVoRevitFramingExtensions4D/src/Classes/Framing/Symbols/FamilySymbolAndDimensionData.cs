using RenteVo.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using Autodesk.Revit.DB;

namespace RenteVo.Revit.FramingExtensions4D.Classes.Framing.Symbols;

/// <summary>
/// The family type chosen for a framing item.
/// </summary>
public class FamilySymbolAndDimensionData
{
    public FamilySymbolAndDimensionData(FamilySymbol symbol)
    {
        Symbol = symbol;
    }

    public FamilySymbol Symbol { get; }
}

public interface IFamilySymbolAndDimensionDataProvider
{
    FamilySymbolAndDimensionData GetCustomItemSymbol(CustomJoinItemWithType groupItem, Document doc, double coreLayerWidth, double connectingLayerWidth);
}
