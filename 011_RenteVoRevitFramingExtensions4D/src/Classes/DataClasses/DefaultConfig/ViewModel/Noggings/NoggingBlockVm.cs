using RenteVo.Revit.FramingExtensions4D.Forms.CommonSettings;

namespace RenteVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings
{
    /// <summary>
    /// Rule tab of one nogging block; Index is the block's zero-based position.
    /// </summary>
    public class NoggingBlockVm : IRuleParameterExtendedProvider
    {
        public string TAG { get; set; }

        public string GroupName { get; set; }

        public StudType StudsType { get; set; }

        public string DisplayName { get; set; }

        public int Index { get; set; }

        /// <summary>
        /// Suffix that tells repeated blocks apart, numbered like nogging rows.
        /// </summary>
        public string GetIndexString() => NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(Index);
    }
}
