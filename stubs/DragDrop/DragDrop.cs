// Stand-in for GongSolutions.Wpf.DragDrop (no registry here serves it): the attached properties that make
// an items control a drag source and a drop target, moving the dragged item within its list.
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace GongSolutions.Wpf.DragDrop
{
    public static class DragDrop
    {
        public static readonly DependencyProperty IsDragSourceProperty = DependencyProperty.RegisterAttached(
            "IsDragSource", typeof(bool), typeof(DragDrop), new PropertyMetadata(false, OnIsDragSourceChanged));

        public static readonly DependencyProperty IsDropTargetProperty = DependencyProperty.RegisterAttached(
            "IsDropTarget", typeof(bool), typeof(DragDrop), new PropertyMetadata(false, OnIsDropTargetChanged));

        public static void SetIsDragSource(UIElement element, bool value)
        {
            element.SetValue(IsDragSourceProperty, value);
        }

        public static void SetIsDropTarget(UIElement element, bool value)
        {
            element.SetValue(IsDropTargetProperty, value);
        }

        private static void OnIsDragSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var element = (UIElement)d;
            element.PreviewMouseMove -= OnPreviewMouseMove;
            if ((bool)e.NewValue)
            {
                element.PreviewMouseMove += OnPreviewMouseMove;
            }
        }

        private static void OnIsDropTargetChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var element = (UIElement)d;
            element.AllowDrop = (bool)e.NewValue;
            element.Drop -= OnDrop;
            if ((bool)e.NewValue)
            {
                element.Drop += OnDrop;
            }
        }

        private static void OnPreviewMouseMove(object sender, MouseEventArgs e)
        {
            var item = e.LeftButton == MouseButtonState.Pressed ? ItemUnder(sender as ItemsControl, e.OriginalSource) : null;
            if (item != null)
            {
                System.Windows.DragDrop.DoDragDrop((DependencyObject)sender, new DataObject(typeof(DragDrop), item), DragDropEffects.Move);
            }
        }

        private static void OnDrop(object sender, DragEventArgs e)
        {
            var itemsControl = sender as ItemsControl;
            var dragged = e.Data.GetData(typeof(DragDrop));
            var target = ItemUnder(itemsControl, e.OriginalSource);
            if (itemsControl?.ItemsSource is IList items && dragged != null && target != dragged && items.Contains(dragged))
            {
                items.Remove(dragged);
                items.Insert(target == null ? items.Count : items.IndexOf(target), dragged);
            }
        }

        private static object ItemUnder(ItemsControl itemsControl, object source)
        {
            var container = itemsControl != null && source is DependencyObject element ? ItemsControl.ContainerFromElement(itemsControl, element) : null;
            return container == null ? null : itemsControl.ItemContainerGenerator.ItemFromContainer(container);
        }
    }
}
