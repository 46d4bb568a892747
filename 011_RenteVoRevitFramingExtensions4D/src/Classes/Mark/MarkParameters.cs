using RenteVo.Revit.FramingExtensions4D.Classes.Utils;
using Autodesk.Revit.DB;

namespace RenteVo.Revit.FramingExtensions4D.Classes.Mark;

/// <summary>
/// Mark values written to a framing member.
/// </summary>
public class MarkParameters
{
    public string Mark { get; set; } = "";
    public string Comments { get; set; } = "";
    public string FmWoodGrade { get; set; } = "";

    /// <summary>
    /// Writes Mark and Comments, and FM Wood Grade only when asked.
    /// </summary>
    public void Apply(Element element, bool applyFmWoodGrade = false)
    {
        FramingParameterUtils.SetParameterValue(element, "Mark", Mark);
        FramingParameterUtils.SetParameterValue(element, "Comments", Comments);
        if (applyFmWoodGrade)
        {
            FramingParameterUtils.SetParameterValue(element, "FM Wood Grade", FmWoodGrade);
        }
    }
}
