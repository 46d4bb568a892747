namespace RenteVo.Revit.FramingDimensioning.BusinessLogic.Manager
{
    /// <summary>
    /// Measurement settings saved on a dimension.
    /// </summary>
    public class MeasurementSettingsFromDimensionConfig
    {
        /// <summary>
        /// Count of measured elements without the total; -1 when none was saved.
        /// </summary>
        public int TotalMeasuredElementWithoutTotal { get; set; } = -1;
    }
}
