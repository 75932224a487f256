using System.Windows;
using System.Windows.Controls;


namespace App.Players
{
    public static class ListViewItemAttached
    {
        #region IsHighlighted

        /// <summary>
        /// Stored per ListViewItem; an item that was never set reads false from the metadata
        /// default.
        /// </summary>
        public static readonly DependencyProperty IsHighlightedProperty =
                                        DependencyProperty.RegisterAttached(
                                               "IsHighlighted",
                                               typeof(bool),
                                               typeof(ListViewItemAttached),
                                               new UIPropertyMetadata(false));


        /// <summary>
        ///     Gets whether the specified item is highlighted. 
        ///     This is an attached property.
        /// </summary>
        public static bool GetIsHighlighted(ListViewItem listViewItem)
        {
            // The property is registered as bool with a false default, so the unboxing cast always
            // has a bool to read.
            return (bool)listViewItem.GetValue(IsHighlightedProperty);
        }


        /// <summary>
        ///     Sets whether the specified item is highlighted. 
        ///     This is an attached property.
        /// </summary>
        internal static void SetIsHighlighted(ListViewItem listViewItem, bool value)
        {
            // The setter is internal, so only this assembly can change the flag; outside code can
            // only read it.
            listViewItem.SetValue(IsHighlightedProperty, value);
        }


        #endregion


        #region IsExpanded
        /// <summary>
        /// Same pattern as IsHighlighted: a bool that defaults to false and is set only from inside
        /// this assembly.
        /// </summary>
        public static readonly DependencyProperty IsExpandedProperty =
                                        DependencyProperty.RegisterAttached(
                                               "IsExpanded",
                                               typeof(bool),
                                               typeof(ListViewItemAttached),
                                               new UIPropertyMetadata(false));


        /// <summary>
        ///     Gets whether the specified item is expanded. 
        ///     This is an attached property.
        /// </summary>
        public static bool GetIsExpanded(ListViewItem listViewItem)
        {
            return (bool)listViewItem.GetValue(IsExpandedProperty);
        }


        /// <summary>
        ///     Sets whether the specified item is expanded. 
        ///     This is an attached property.
        /// </summary>
        internal static void SetIsExpanded(ListViewItem listViewItem, bool value)
        {
            listViewItem.SetValue(IsExpandedProperty, value);
        }
        #endregion
    }
}
