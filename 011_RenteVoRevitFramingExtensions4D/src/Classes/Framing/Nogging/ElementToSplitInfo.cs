/*
 * Holds one framing segment's line, identifier, beam instance and stud type, plus the join item
 * standing for that beam and the gap used to shorten it.
 */
using Autodesk.Revit.DB;
using RenteVo.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins;
using RenteVo.Revit.FramingExtensions4D.Classes.Mark;
using Autodesk.Revit.DB.Structure;
using RenteVo.Revit.FramingExtensions4D.Classes.DataClasses;

namespace RenteVo.Revit.FramingExtensions4D.Classes.Framing.Nogging
{
    public class ElementToSplitInfo : LineBeamAndSegmentUID

    {
        /// <summary>
        /// Stays null unless the constructor receives an item.
        /// </summary>
        public Joins.CustomFramingJoins.ViewModel.ItemInJoinVm CustomItemRepresentingBeam { get; set; }
        /// <summary>
        /// Gap between elements of same type to make shorter for the nogging to fit.
        /// </summary>
        public double Gap { get; set; }

        /// <summary>
        /// Line, identifier, beam and stud type go to the base constructor; the stud type is
        /// INVALID when the caller omits it.
        /// </summary>
        public ElementToSplitInfo(Line segmentLine, string segmentUid, FamilyInstance segmentBeam,double gap, StudType typeOStud = StudType.INVALID, Joins.CustomFramingJoins.ViewModel.ItemInJoinVm item = null) : base(segmentLine, segmentUid, segmentBeam, typeOStud)
        {
            CustomItemRepresentingBeam = item;
            Gap = gap;
        }
    }
}
