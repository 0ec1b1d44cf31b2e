/*
 * Builds a plain TreeViewTabProviderWithAddRemove through a fluent chain: InitNew creates an empty
 * builder, each Set method stores one value and returns the same builder, and Build copies the
 * stored values into a new tab. The setters can be called in any order, and calling one twice
 * keeps the last value. The result is the base tab type rather than a MouseMoveChangeImageTabBase,
 * so it has none of the hover-driven image switching.
 */
using ElneBex.CommonControls.UI.TreeConfiguration.Classes;
using ElneBex.Wpf.Extensions.EventsHandlers.WeakAction;
using Ac.Mui;

namespace ElneBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class AddRemoveConfigurationTabBuilder
    {
        private string _tagName;
        private string _displayName;
        /// <summary>
        /// This is the inner image used whenever SetTabInnerImage is not called before Build.
        /// </summary>
        private string _tabInnerImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\SidingNailing_Tab_2D.png";
        private bool _tabOutterImageVisible;
        private string _groupBoxDisplayName;
        private WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        private WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
        private object _dataContext;

        /// <summary>
        /// Entry point of the chain, used instead of calling the constructor directly.
        /// </summary>
        public static AddRemoveConfigurationTabBuilder InitNew()
        {
            return new AddRemoveConfigurationTabBuilder();
        }
        public AddRemoveConfigurationTabBuilder SetTagName(string tagName)
        {
            _tagName = tagName;
            return this;
        }
        public AddRemoveConfigurationTabBuilder SetDisplayName(string displayName)
        {
            _displayName = displayName;
            return this;
        }
        public AddRemoveConfigurationTabBuilder SetTabInnerImage(string tabInnerImage)
        {
            _tabInnerImage = tabInnerImage;
            return this;
        }
        public AddRemoveConfigurationTabBuilder SetAddTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _addTabAction = action;
            return this;
        }
        public AddRemoveConfigurationTabBuilder SetRemoveTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _removeTabAction = action;
            return this;
        }
        public AddRemoveConfigurationTabBuilder SetDataContext(object dataContext)
        {
            _dataContext = dataContext;
            return this;
        }

        /// <summary>
        /// The add and remove actions go to the tab's constructor, and the other values are
        /// assigned in the object initializer. Each call makes a new tab, so two Build calls give
        /// two tabs that hold the same data context object.
        /// </summary>
        public TreeViewTabProviderWithAddRemove Build()
        {
            return new TreeViewTabProviderWithAddRemove(_addTabAction, _removeTabAction)
            {
                TAG = _tagName,
                DisplayName = _displayName,
                TabInnerImage = _tabInnerImage,
                TabOutterImageVisible = _tabOutterImageVisible,
                GroupBoxDisplayName = _groupBoxDisplayName,

                Data = _dataContext

            };
        }
    }
}
