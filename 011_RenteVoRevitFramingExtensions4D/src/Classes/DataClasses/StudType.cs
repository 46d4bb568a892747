/*
 * Roles of framing members; StudInfo parses the text stored in a member's StudType parameter into
 * these values.
 */
namespace RenteVo.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// The role of a framing member.
    /// </summary>
    public enum StudType
    {
        /// <summary>
        /// At -1, so VerticalStud is 0; this marks a member whose role could not be read.
        /// </summary>
        INVALID = -1,
        VerticalStud,
        RidgeStud,
        TopStud,
        BottomStud,
        TopCover,
        BottomPad,
        NoggingStud,
        HeaderStud,
        TopSupportHeaderStud,
        SillStud,
        KingStud,
        TrimmerStud,
        TopCrippleStud,
        TopCrippleRidgeStud,
        TopTrimmerStud,
        BottomCripleStud,
        BottomTrimmerStud,
        WallEndFEnd,
    }
}
