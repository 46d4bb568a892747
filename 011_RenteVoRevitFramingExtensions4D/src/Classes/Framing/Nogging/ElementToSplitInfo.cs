using Autodesk.Revit.DB;
using RenteVo.Revit.FramingExtensions4D.Classes.Dimensioning.Parameters;
using RenteVo.Revit.FramingExtensions4D.Classes.Interfaces;
using RenteVo.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins;
using RenteVo.Revit.FramingExtensions4D.Classes.Mark;
using Autodesk.Revit.DB.Structure;
using RenteVo.Revit.FramingExtensions4D.Classes.DataClasses;
using RenteVo.Revit.FramingExtensions4D.Classes.DataClasses.GeometryObjects;
using RenteVo.Revit.FramingExtensions4D.Classes.Dimensioning;
using RenteVo.Revit.FramingExtensions4D.Classes.Geometry;
using RenteVo.Revit.FramingExtensions4D.Classes.HostObject.Walls;
using RenteVo.Revit.FramingExtensions4D.Classes.Materials;
using RenteVo.Revit.FramingExtensions4D.Classes.MirroredNogging.Extra;
using RenteVo.Revit.FramingExtensions4D.Classes.Nogging;
using RenteVo.Revit.FramingExtensions4D.Classes.PostCreation;
using RenteVo.Revit.FramingExtensions4D.Classes.Schedules.FramingCalcs;
using RenteVo.Revit.FramingExtensions4D.Classes.UserSelection;
using RenteVo.Revit.FramingExtensions4D.ClassesStatic;
using RenteVo.Revit.FramingExtensions4D.ClassesStatic.PostCreation;
using RenteVo.Revit.FramingExtensions4D.Settings;

namespace RenteVo.Revit.FramingExtensions4D.Classes.Framing.Nogging
{
    /// <summary>
    /// Adds a gap and an optional join editor item to the line, segment id, beam and stud type kept
    /// by the base.
    /// </summary>
    public class ElementToSplitInfo : LineBeamAndSegmentUID

    {
        /// <summary>
        /// Null unless a join editor item was passed in, so check before use.
        /// </summary>
        public Joins.CustomFramingJoins.ViewModel.ItemInJoinVm CustomItemRepresentingBeam { get; set; }
        /// <summary>
        /// Gap between elements of same type to make shorter for the nogging to fit.
        /// </summary>
        public double Gap { get; set; }

        /// <summary>
        /// Stud type defaults to StudType.INVALID and the join item to null, so callers that omit
        /// them must not rely on either being set.
        /// </summary>
        public ElementToSplitInfo(Line segmentLine, string segmentUid, FamilyInstance segmentBeam,double gap, StudType typeOStud = StudType.INVALID, Joins.CustomFramingJoins.ViewModel.ItemInJoinVm item = null) : base(segmentLine, segmentUid, segmentBeam, typeOStud)
        {
            CustomItemRepresentingBeam = item;
            // Stored as given, with no range check here.
            Gap = gap;
        }
    }
}
