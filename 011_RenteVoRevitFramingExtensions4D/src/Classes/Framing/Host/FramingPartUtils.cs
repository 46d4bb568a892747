/*
 * Finds the parent host's compound structure layer that a given Part belongs to by binding all
 * layers to that single part; failures give null.
 */
using RenteVo.CompoundStructureExtensions.Classes;
using RenteVo.CompoundStructureExtensions.Utilities;
using RenteVo.Revit.FramingExtensions4D.Classes.Framing.FramingServices;
using Autodesk.Revit.DB;
using System.Collections.Generic;
using System.Linq;

namespace RenteVo.Revit.FramingExtensions4D.Classes.Framing.Host
{
    public static class FramingPartUtils
    {
        public static CompoundStructureLayerInfo GetPartLayer(FramingHost frameHost)
        {
            // Requires DirectFrameHost to be a Part, and this cast runs outside the try below.
            return GetPartLayer(frameHost, (Part)frameHost.DirectFrameHost);
        }

        public static CompoundStructureLayerInfo GetPartLayer(FramingHost frameHost, Part part)
        {
            try
            {
                var wallLayers = frameHost.ParentHost.GetAllLayers();
                var layers = wallLayers.BindLayersWithParts(new List<Part> { part }, frameHost.Fv.BottomToTop);
                if (layers != null && layers.Any())
                {
                    // The first layer bound to any part is returned; if no layer got one, the
                    // result is null.
                    return layers.Find(x => x.Item2.Any()).Item1;
                }
            }
            catch
            {
            }
            return null;
        }
    }
}
