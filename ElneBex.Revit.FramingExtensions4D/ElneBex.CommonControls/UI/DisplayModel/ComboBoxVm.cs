/*
 * Provides a combo box model for binding: a list of items, each with a key, a display name and a
 * value, plus a current value that raises PropertyChanged whenever it is set. The items are fixed
 * once they are built, and only the current value changes.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ElneBex.CommonControls.UI.DisplayModel
{
    /// <summary>
    /// A combo box: the items it offers and the value chosen.
    /// </summary>
    public class ComboBoxVm<T> : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field of CurrentItem, written only through SetProperty.
        /// </summary>
        private T _currentItem;

        public event PropertyChangedEventHandler PropertyChanged;

        public List<ComboBoxItemVm<T>> AvailableItems { get; set; } = new List<ComboBoxItemVm<T>>();

        public virtual T CurrentItem
        {
            get => _currentItem;
            // Raises PropertyChanged on every assignment, even when the value is unchanged, and
            // CallerMemberName supplies the name "CurrentItem".
            set => SetProperty(ref _currentItem, value);
        }

        /// <summary>
        /// Assigns the field before it notifies, so handlers read the new value.
        /// </summary>
        protected void SetProperty<TValue>(ref TValue field, TValue value, [CallerMemberName] string propertyName = null)
        {
            field = value;
            OnPropertyChanged(propertyName);
        }

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// Each item is immutable: its constructor fixes the key, the display name and the value.
    /// </summary>
    public class ComboBoxItemVm<T>
    {
        public ComboBoxItemVm(string key, string displayName, T value)
        {
            Key = key;
            DisplayName = displayName;
            Value = value;
        }

        public string Key { get; }
        public string DisplayName { get; }
        public T Value { get; }
    }
}
