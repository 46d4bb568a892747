/*
 * Chooses the family symbol for a custom join item. Items rotated 90 degrees with automatic depth
 * by joining are sized by a nonzero connecting layer width. All other items are sized by the core
 * layer width.
 */
using RenteVo.Revit.FramingExtensions4D.Classes.Framing.Symbols;
using RenteVo.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using RenteVo.Utilities;
using Autodesk.Revit.DB;

namespace RenteVo.Revit.FramingExtensions4D.Classes.Framing.CustomJoins;

public class FamilySymbolAndDimensionDataProvider : IFamilySymbolAndDimensionDataProvider
{
    public FamilySymbolAndDimensionData GetCustomItemSymbol(CustomJoinItemWithType groupItem, Document doc, double coreLayerWidth, double connectingLayerWidth)
    {
        // A connecting width equal to zero falls through to the core width, even for a rotated
        // automatic item.
        if (groupItem.JoinItemDefinition.Rotate90
            && groupItem.JoinItemDefinition.RotatedPosition == JoinItemRotatedPositionType.AutomaticDepthByJoining
            && !DoubleUtilities.IsDoublesEqual(connectingLayerWidth, 0))
        {
            var oldValue = groupItem.TypeDefinition.IsDepthDefinedByExternalSources;
            //выполняем пересчет актуального типоразмера для нового значения (ширины с учетом примыкамющего слоя)
            groupItem.TypeDefinition.IsDepthDefinedByExternalSources = true;
            var result = new FamilySymbolAndDimensionData(groupItem.TypeDefinition.GetSymbol(doc, connectingLayerWidth));
            // Restores the flag so the shared type definition keeps its earlier setting for later
            // calls. If GetSymbol throws, the flag stays true.
            groupItem.TypeDefinition.IsDepthDefinedByExternalSources = oldValue;

            return result;
        }
        return new FamilySymbolAndDimensionData(groupItem.TypeDefinition.GetSymbol(doc, coreLayerWidth));
    }
}
