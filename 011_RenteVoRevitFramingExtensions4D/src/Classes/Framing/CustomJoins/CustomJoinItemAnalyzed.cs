using RenteVo.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace RenteVo.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    /// <summary>
    /// A custom join item found when the joins are analyzed.
    /// </summary>
    public class CustomJoinItemAnalyzed
    {
        public CustomJoinItemWithType Item { get; set; }
    }
}
