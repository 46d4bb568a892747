using RenteVo.Wpf.Extensions.EventsHandlers.WeakAction;

namespace RenteVo.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// Tab of a configuration tree that can ask its owner to add or remove a tab like it. The
    /// owner's delegates are held weakly, so a tab does not keep its owner alive.
    /// </summary>
    public class TreeViewTabProviderWithAddRemove
    {
        private readonly WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        private readonly WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
        private readonly WeakFunc<bool> _canAddTab;
        private readonly WeakFunc<bool> _canRemoveTab;

        /// <summary>
        /// A tab without add and remove.
        /// </summary>
        public TreeViewTabProviderWithAddRemove()
        {
        }

        public TreeViewTabProviderWithAddRemove(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab)
        {
            _addTabAction = addTabAction;
            _removeTabAction = removeTabAction;
            _canAddTab = canAddTab;
            _canRemoveTab = canRemoveTab;
        }

        public string TAG { get; set; }

        public string DisplayName { get; set; }

        public bool CanAddTab => _canAddTab?.Execute() ?? false;

        public bool CanRemoveTab => _canRemoveTab?.Execute() ?? false;

        /// <summary>
        /// Asks the owner to add a tab after this one; nothing when the owner refuses or is gone.
        /// </summary>
        public void AddTab()
        {
            if (CanAddTab)
            {
                _addTabAction?.Execute(this);
            }
        }

        /// <summary>
        /// Asks the owner to remove this tab; nothing when the owner refuses or is gone.
        /// </summary>
        public void RemoveTab()
        {
            if (CanRemoveTab)
            {
                _removeTabAction?.Execute(this);
            }
        }
    }
}
