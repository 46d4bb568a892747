using System.Collections.Generic;
using System.Linq;
using RenteVo.Revit.FramingExtensions4D.Classes.DataClasses;
using RenteVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using RenteVo.Revit.FramingExtensions4D.Classes.Utils;
using Autodesk.Revit.DB;

namespace RenteVo.Revit.FramingExtensions4D.Classes.Framing.FramingServices
{
    public static class TotalFrameUtils
    {
        private static readonly StudType[] OpeningStudTypes =
        {
            StudType.KingStud, StudType.TrimmerStud, StudType.TopCrippleStud, StudType.TopCrippleRidgeStud,
            StudType.TopTrimmerStud, StudType.BottomCripleStud, StudType.BottomTrimmerStud,
        };

        /// <summary>
        /// The host's main frame, which the given frame aligns with; null when the host has none.
        /// </summary>
        public static TotalFrame GetMainFrameForAlignWithMainFrame(FramingHost frameHost, TotalFrame frame) =>
            frameHost.Frames.FirstOrDefault(x => x.IsMainFrame);

        /// <summary>
        /// The frame's members standing vertically, with their lines, of the given stud types (all
        /// when null); the studs of openings only when asked, and members built in place only when
        /// the settings take them.
        /// </summary>
        public static List<LineBeamAndSegmentUID> GetVerticalLinesAndBeams(TotalFrame frame, Document doc,
            List<StudType> studTypes, VerticalFreeNoggingSettings settings, bool includeOpeningStuds)
        {
            var result = new List<LineBeamAndSegmentUID>();
            foreach (var beam in frame.BeamUids.Select(uid => doc.GetElement(uid) as FamilyInstance).Where(x => x != null))
            {
                var info = StudInfo.GetStudInfoFromElement(beam);
                if (info == null || (beam.Location as LocationCurve)?.Curve is not Line line
                    || System.Math.Abs(line.Direction.Z) < 1 - 1e-9
                    || (studTypes != null && !studTypes.Contains(info.StudType))
                    || (!includeOpeningStuds && OpeningStudTypes.Contains(info.StudType))
                    || (settings.OpeningSettings.DontTakeBuildInPlace && BeamCreator.IsBuildInPlace(beam)))
                {
                    continue;
                }
                result.Add(new LineBeamAndSegmentUID(line, info.StudUid, beam, info.StudType));
            }
            return result;
        }
    }
}
