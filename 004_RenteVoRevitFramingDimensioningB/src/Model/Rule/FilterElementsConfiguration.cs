namespace RenteVo.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    /// <summary>
    /// How a rule filters the elements it measures.
    /// </summary>
    public class FilterElementsConfiguration
    {
        public PointFaceOrHostBasedFilter FaceOrHostBasedFilter { get; set; } = PointFaceOrHostBasedFilter.All;
    }
}
