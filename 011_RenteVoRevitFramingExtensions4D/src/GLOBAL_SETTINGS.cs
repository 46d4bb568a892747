using RenteVo.Common.Model;

namespace RenteVo.Revit.FramingExtensions4D
{
    /// <summary>
    /// User settings read across the add-in.
    /// </summary>
    public static class GLOBAL_SETTINGS
    {
        /// <summary>
        /// Shows every node of the settings tree, including those the current tool hides.
        /// </summary>
        public static bool OPEN_ALL_TREE { get; set; }

        public static UserProficiencyLevel UserProficiencySmartDimensions { get; set; } = UserProficiencyLevel.Standard;
    }
}
