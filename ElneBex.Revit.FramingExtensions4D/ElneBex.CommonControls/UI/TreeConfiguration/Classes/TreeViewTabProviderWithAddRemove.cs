/*
 * Gives a tab commands to add or remove it. Each command is built on its first read, runs its
 * action with this tab as the argument, and is enabled only when that action exists and its
 * optional predicate allows it. Leaving a predicate out counts as always allowed.
 */
using System.Windows.Input;
using System.Xml.Serialization;
using ElneBex.Wpf.Extensions.Base;
using ElneBex.Wpf.Extensions.EventsHandlers.WeakAction;

namespace ElneBex.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A tab that the user can add again or remove: its commands run the given actions with the tab itself.
    /// </summary>
    public class TreeViewTabProviderWithAddRemove : TreeViewTabProviderBase
    {
        /// <summary>
        /// Receives this tab when AddTabCommand runs; if it is null, that command stays disabled.
        /// </summary>
        private readonly WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        private readonly WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
        private readonly WeakFunc<bool> _canAddTab;
        private readonly WeakFunc<bool> _canRemoveTab;
        private ICommand _addTabCommand;
        private ICommand _removeTabCommand;

        /// <summary>
        /// Passes null for both predicates, so each command is enabled whenever its action was
        /// given.
        /// </summary>
        public TreeViewTabProviderWithAddRemove(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction)
            : this(addTabAction, removeTabAction, null, null)
        {
        }

        public TreeViewTabProviderWithAddRemove(
            WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab,
            WeakFunc<bool> canRemoveTab)
        {
            _addTabAction = addTabAction;
            _removeTabAction = removeTabAction;
            _canAddTab = canAddTab;
            _canRemoveTab = canRemoveTab;
        }

        /// <summary>
        /// XmlIgnore keeps the command out of XML serialization; ??= builds it once, so the same
        /// instance comes back on every read.
        /// </summary>
        [XmlIgnore]
        public ICommand AddTabCommand => _addTabCommand ??= new RelayCommandWithRS(
            param => _addTabAction?.Execute(this),
            param => _addTabAction != null && (_canAddTab?.Execute() ?? true));

        /// <summary>
        /// A missing remove action disables the command, and a missing remove predicate counts as
        /// true.
        /// </summary>
        [XmlIgnore]
        public ICommand RemoveTabCommand => _removeTabCommand ??= new RelayCommandWithRS(
            param => _removeTabAction?.Execute(this),
            param => _removeTabAction != null && (_canRemoveTab?.Execute() ?? true));
    }
}
