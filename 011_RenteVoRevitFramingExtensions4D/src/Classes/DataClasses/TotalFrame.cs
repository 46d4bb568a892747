using System.Collections.Generic;
using System.Linq;
using RenteVo.Revit.FramingExtensions4D.Classes.Framing.Nogging;
using RenteVo.Revit.FramingExtensions4D.Classes.Utils;
using Autodesk.Revit.DB;

namespace RenteVo.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// One frame of a host: its members by uid and its nogging settings.
    /// </summary>
    public class TotalFrame
    {
        public List<string> BeamUids { get; set; } = new();

        /// <summary>
        /// The frame the other frames of the host align with.
        /// </summary>
        public bool IsMainFrame { get; set; }

        public VerticalFreeNoggingManager VerticalFreeNoggingManager { get; set; } = new();

        /// <summary>
        /// The frame's members of the given stud types that are still in the document; a
        /// buildInPlace value keeps only members with that flag, null keeps all.
        /// </summary>
        public List<FamilyInstance> GetBeams(Document doc, List<StudType> studTypes, bool? buildInPlace)
        {
            return BeamUids
                .Select(uid => doc.GetElement(uid) as FamilyInstance)
                .Where(beam => beam != null
                               && studTypes.Contains(StudInfo.GetStudInfoFromElement(beam)?.StudType ?? StudType.INVALID)
                               && (buildInPlace == null || BeamCreator.IsBuildInPlace(beam) == buildInPlace))
                .ToList();
        }
    }
}
