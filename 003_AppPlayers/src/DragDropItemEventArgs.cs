/*
 * Event data for a drag and drop inside an ObservableCollection<T>. It carries the collection, the
 * dragged item, its source and target indexes and the allowed effects, all fixed by the internal
 * constructor, so only code in this assembly creates it. Effect is the one writable member, left
 * for a handler to set.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace App.Players
{
    public sealed class DragDropItemEventArgs<T> : EventArgs where T : class
    {
        ObservableCollection<T> _sourceCollection;
        T _draggedItem;
        int _oldIndex;
        int _newIndex;
        DragDropEffects _allowedEffects;
        /// <summary>
        /// The constructor does not set this field, so it starts as DragDropEffects.None; only the
        /// Effect setter changes it.
        /// </summary>
        DragDropEffects _referededEffects;

        internal DragDropItemEventArgs(ObservableCollection<T> sourceCollection, T draggedItem, int oldIndex, int newIndex, DragDropEffects allowedEffects)
        {
            _sourceCollection = sourceCollection;
            _draggedItem = draggedItem;
            _oldIndex = oldIndex;
            _newIndex = newIndex;
            _allowedEffects = allowedEffects;
        }

        public ObservableCollection<T> Items
        {
            get { return _sourceCollection; }
        }

        public T Item
        {
            get { return _draggedItem; }
        }

        public int SourceIndex
        {
            get { return _oldIndex; }
        }

        public int TargetIndex
        {
            get { return _newIndex; }
        }

        public DragDropEffects AllowedEffects
        {
            get { return _allowedEffects; }
        }

        /// <summary>
        /// The only settable property, and it starts as None. A handler can set it to report which
        /// of AllowedEffects it applied.
        /// </summary>
        public DragDropEffects Effect
        {
            get { return _referededEffects; }
            set { _referededEffects = value; }
        }
    }
}
