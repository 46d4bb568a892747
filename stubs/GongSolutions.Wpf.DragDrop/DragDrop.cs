// Stands in for gong-wpf-dragdrop's DragDrop attached properties: only IsDragSource and
// IsDropTarget, which let the items of one ItemsControl be dragged to another place in the list.
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace GongSolutions.Wpf.DragDrop
{
    public static class DragDrop
    {
        private const string DataFormat = "GongSolutions.Wpf.DragDrop.Item";

        public static readonly DependencyProperty IsDragSourceProperty = DependencyProperty.RegisterAttached(
            "IsDragSource", typeof(bool), typeof(DragDrop), new PropertyMetadata(false, OnIsDragSourceChanged));

        public static readonly DependencyProperty IsDropTargetProperty = DependencyProperty.RegisterAttached(
            "IsDropTarget", typeof(bool), typeof(DragDrop), new PropertyMetadata(false, OnIsDropTargetChanged));

        private static Point? _dragStart;
        private static object _dragItem;

        public static void SetIsDragSource(UIElement element, bool value) => element.SetValue(IsDragSourceProperty, value);

        public static void SetIsDropTarget(UIElement element, bool value) => element.SetValue(IsDropTargetProperty, value);

        private static void OnIsDragSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var element = (UIElement)d;
            element.PreviewMouseLeftButtonDown -= OnMouseDown;
            element.PreviewMouseMove -= OnMouseMove;
            if ((bool)e.NewValue)
            {
                element.PreviewMouseLeftButtonDown += OnMouseDown;
                element.PreviewMouseMove += OnMouseMove;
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

        private static void OnMouseDown(object sender, MouseButtonEventArgs e)
        {
            var itemsControl = (ItemsControl)sender;
            // Only the item under the pointer is dragged here; gong-wpf-dragdrop drags all
            // selected items of the list.
            _dragItem = ItemAt(itemsControl, e.OriginalSource);
            _dragStart = _dragItem == null ? null : e.GetPosition(itemsControl);
        }

        private static void OnMouseMove(object sender, MouseEventArgs e)
        {
            var itemsControl = (ItemsControl)sender;
            if (_dragStart == null || e.LeftButton != MouseButtonState.Pressed)
            {
                return;
            }
            var moved = e.GetPosition(itemsControl) - _dragStart.Value;
            if (System.Math.Abs(moved.X) < SystemParameters.MinimumHorizontalDragDistance &&
                System.Math.Abs(moved.Y) < SystemParameters.MinimumVerticalDragDistance)
            {
                return;
            }
            _dragStart = null;
            var data = new DataObject(DataFormat, _dragItem);
            data.SetData(typeof(ItemsControl), itemsControl);
            System.Windows.DragDrop.DoDragDrop(itemsControl, data, DragDropEffects.Move);
        }

        /// <summary>
        /// Moves the dragged item to the index of the item it was dropped on, or to the end when
        /// dropped below the items. Only drags out of the same list are taken.
        /// </summary>
        private static void OnDrop(object sender, DragEventArgs e)
        {
            var itemsControl = (ItemsControl)sender;
            // Drops coming from another list are ignored here, while the library's default drop
            // handler also moves items between lists.
            if (!e.Data.GetDataPresent(DataFormat) || e.Data.GetData(typeof(ItemsControl)) != itemsControl)
            {
                return;
            }
            var item = e.Data.GetData(DataFormat);
            var list = (IList)(itemsControl.ItemsSource ?? itemsControl.Items);
            var oldIndex = list.IndexOf(item);
            var target = ItemAt(itemsControl, e.OriginalSource);
            // The item takes the target's own index here; the library picks before or after the
            // target from where the pointer is inside it, and shows an insertion adorner that this
            // stub lacks.
            var newIndex = target == null ? list.Count - 1 : list.IndexOf(target);
            if (oldIndex < 0 || newIndex < 0 || oldIndex == newIndex)
            {
                return;
            }
            list.RemoveAt(oldIndex);
            list.Insert(newIndex, item);
            e.Handled = true;
        }

        private static object ItemAt(ItemsControl itemsControl, object source)
        {
            for (var d = source as DependencyObject; d != null && d != itemsControl; d = d is Visual ? VisualTreeHelper.GetParent(d) : LogicalTreeHelper.GetParent(d))
            {
                var item = itemsControl.ItemContainerGenerator.ItemFromContainer(d);
                if (item != DependencyProperty.UnsetValue)
                {
                    return item;
                }
            }
            return null;
        }
    }
}
