/*
 * An ObservableCollection subtype that adds no members of its own.
 */
using System.Collections.ObjectModel;

namespace ElneBex.Wpf.Extensions.ObservableCollections
{
    public class ObservableCollectionEx<T> : ObservableCollection<T>
    {
    }
}
