/*
 * Holds the bindable state of one tab of the configuration tree. Each property setter stores its
 * value through SetProperty, which raises PropertyChanged with that property's name. Data is typed
 * as object, so a tab can carry any payload, and binding code must cast it.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ElneBex.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A tab of the tree configuration window: its tag, names, images and the data it edits.
    /// </summary>
    public class TreeViewTabProviderBase : INotifyPropertyChanged
    {
        private string _tag;
        private string _displayName;
        private string _groupBoxDisplayName;
        private string _tabInnerImage;
        private string _tabOutterImage;
        private bool _tabOutterImageVisible;
        private object _data;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName passes the name exactly as written, so listeners must watch for "TAG",
        /// not "Tag".
        /// </summary>
        public string TAG { get => _tag; set => SetProperty(ref _tag, value); }
        public string DisplayName { get => _displayName; set => SetProperty(ref _displayName, value); }
        public string GroupBoxDisplayName { get => _groupBoxDisplayName; set => SetProperty(ref _groupBoxDisplayName, value); }
        public string TabInnerImage { get => _tabInnerImage; set => SetProperty(ref _tabInnerImage, value); }
        public string TabOutterImage { get => _tabOutterImage; set => SetProperty(ref _tabOutterImage, value); }
        public bool TabOutterImageVisible { get => _tabOutterImageVisible; set => SetProperty(ref _tabOutterImageVisible, value); }
        public object Data { get => _data; set => SetProperty(ref _data, value); }

        /// <summary>
        /// Raises the event after the assignment, so listeners see the new value; it raises it on
        /// every set, even an unchanged one.
        /// </summary>
        protected void SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
