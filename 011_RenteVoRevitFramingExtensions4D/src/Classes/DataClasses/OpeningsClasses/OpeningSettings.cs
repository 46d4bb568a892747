namespace RenteVo.Revit.FramingExtensions4D.Classes.DataClasses.OpeningsClasses
{
    /// <summary>
    /// How a framing step treats the openings of the host.
    /// </summary>
    public class OpeningSettings
    {
        /// <summary>
        /// Leaves out the beams built in place.
        /// </summary>
        public bool DontTakeBuildInPlace { get; set; } = true;
    }
}
