using System;
using System.Collections.Generic;
using System.Linq;
using RenteVo.CompoundStructureExtensions.Classes;
using Autodesk.Revit.DB;

namespace RenteVo.CompoundStructureExtensions.Utilities
{
    public static class CompoundStructureUtils
    {
        /// <summary>
        /// Integer parameter of a part: the 1-based place, from the exterior side, of the layer it
        /// was made from.
        /// </summary>
        public const string PartLayerIndexParameterName = "Layer Index";

        /// <summary>
        /// The layers of the host's type, from the exterior side; empty when it has none.
        /// </summary>
        public static List<CompoundStructureLayerInfo> GetAllLayers(this HostObject host)
        {
            var type = host.Document.GetElement(host.GetTypeId()) as HostObjAttributes;
            var layers = type?.GetCompoundStructure()?.GetLayers() ?? new List<CompoundStructureLayer>();
            return layers.Select((layer, i) => new CompoundStructureLayerInfo(i + 1, layer)).ToList();
        }

        /// <summary>
        /// Pairs each layer with the parts made from it, ordered from the interior side when
        /// bottomToTop is set.
        /// </summary>
        public static List<Tuple<CompoundStructureLayerInfo, List<Part>>> BindLayersWithParts(
            this List<CompoundStructureLayerInfo> layers, List<Part> parts, bool bottomToTop)
        {
            var result = layers
                .Select(layer => Tuple.Create(layer, parts
                    .Where(p => p?.LookupParameter(PartLayerIndexParameterName)?.AsInteger() == layer.Index)
                    .ToList()))
                .ToList();
            if (bottomToTop)
            {
                result.Reverse();
            }
            return result;
        }
    }
}
