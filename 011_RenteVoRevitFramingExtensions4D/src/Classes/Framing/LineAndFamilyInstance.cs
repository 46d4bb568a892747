using Autodesk.Revit.DB;
using RenteVo.Revit.FramingExtensions4D.Classes.DataClasses;

namespace RenteVo.Revit.FramingExtensions4D.Classes.Framing
{
    /// <summary>
    /// A framing member with the line it lies on.
    /// </summary>
    public class LineAndFamilyInstance
    {
        public Line Line { get; set; }
        public FamilyInstance FamilyInstance { get; set; }

        public LineAndFamilyInstance(Line line, FamilyInstance familyInstance)
        {
            Line = line;
            FamilyInstance = familyInstance;
        }
    }

    /// <summary>
    /// A framing member with its line, the uid of the segment it was made for and its stud type.
    /// </summary>
    public class LineBeamAndSegmentUID : LineAndFamilyInstance
    {
        public string SegmentUid { get; set; }
        public StudType StudType { get; set; }

        public LineBeamAndSegmentUID(Line segmentLine, string segmentUid, FamilyInstance segmentBeam, StudType studType)
            : base(segmentLine, segmentBeam)
        {
            SegmentUid = segmentUid;
            StudType = studType;
        }
    }
}
