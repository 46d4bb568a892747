/*
 * Holds an opening identifier with an initially empty list of LineAndFamilyInstance entries.
 */
using System.Collections.Generic;

namespace RenteVo.Revit.FramingExtensions4D.Classes.Framing.Openings
{
    public class OpeningAndBeams
    {
        public string OpeningUid;
        public List<LineAndFamilyInstance> SillHeaderBeams = new();
    }
}
