using Autodesk.Revit.DB;

namespace RenteVo.Revit.FramingExtensions4D.Classes.Utils
{
    public static class BeamCreator
    {
        /// <summary>
        /// Integer parameter of a framing member, 1 when it is built in place.
        /// </summary>
        public const string BuildInPlaceParameterName = "Build In Place";

        public static bool IsBuildInPlace(FamilyInstance beam) =>
            beam.LookupParameter(BuildInPlaceParameterName)?.AsInteger() == 1;

        public static void SetBuildInPlace(FamilyInstance beam, bool buildInPlace) =>
            FramingParameterUtils.SetParameterValue(beam, BuildInPlaceParameterName, buildInPlace ? "1" : "0");
    }
}
