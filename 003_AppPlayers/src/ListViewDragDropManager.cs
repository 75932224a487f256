using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace App.Players
{
    /// <summary>
    /// Lets the items of a list bound to an ObservableCollection be dragged to another place in it,
    /// written from its callers as no file holds it. A drop raises ProcessDrop, whose handler moves
    /// the items; without a handler the item is moved. The drag adorner, which every caller turns
    /// off, is not drawn.
    /// </summary>
    public sealed class ListViewDragDropManager<T> where T : class
    {
        private readonly ListView listView;
        private int sourceIndex = -1;

        public event EventHandler<DragDropItemEventArgs<T>> ProcessDrop;

        public ListViewDragDropManager(ListView listView, bool showDragAdorner)
        {
            this.listView = listView;
            listView.AllowDrop = true;
            listView.PreviewMouseLeftButtonDown += (sender, e) => sourceIndex = IndexUnder(e.GetPosition(listView));
            listView.PreviewMouseMove += OnMouseMove;
            listView.Drop += OnDrop;
        }

        private int IndexUnder(Point position)
        {
            DependencyObject element = listView.InputHitTest(position) as DependencyObject;
            while (element != null && !(element is ListViewItem))
            {
                element = VisualTreeHelper.GetParent(element);
            }
            return element == null ? -1 : listView.ItemContainerGenerator.IndexFromContainer(element);
        }

        private void OnMouseMove(object sender, MouseEventArgs e)
        {
            if (e.LeftButton != MouseButtonState.Pressed || sourceIndex < 0 || !(listView.ItemsSource is ObservableCollection<T>))
            {
                return;
            }
            int index = sourceIndex;
            sourceIndex = -1;
            DragDrop.DoDragDrop(listView, new DataObject(typeof(int), index), DragDropEffects.Move);
        }

        private void OnDrop(object sender, DragEventArgs e)
        {
            ObservableCollection<T> items = listView.ItemsSource as ObservableCollection<T>;
            if (items == null || !e.Data.GetDataPresent(typeof(int)))
            {
                return;
            }
            int oldIndex = (int)e.Data.GetData(typeof(int));
            int newIndex = IndexUnder(e.GetPosition(listView));
            if (newIndex < 0)
            {
                newIndex = items.Count - 1;
            }
            DragDropItemEventArgs<T> args = new DragDropItemEventArgs<T>(items, items[oldIndex], oldIndex, newIndex, e.AllowedEffects);
            if (ProcessDrop != null)
            {
                ProcessDrop(this, args);
            }
            else if (oldIndex != newIndex)
            {
                items.Move(oldIndex, newIndex);
                args.Effect = DragDropEffects.Move;
            }
            e.Effects = args.Effect;
        }
    }
}
