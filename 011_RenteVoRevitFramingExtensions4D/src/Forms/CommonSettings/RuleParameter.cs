namespace RenteVo.Revit.FramingExtensions4D.Forms.CommonSettings
{
    /// <summary>
    /// One named value of a rule provider; a value may itself be a list of rule providers.
    /// </summary>
    public class RuleParameter
    {
        public object ValueObject { get; set; }
    }
}
