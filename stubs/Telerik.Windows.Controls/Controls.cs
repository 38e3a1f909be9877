// Stand-in for the Telerik UI for WPF controls, which no package registry here serves.
// It holds only what WpfApplication1 uses, each class handing the work on to WPF's own control;
// the real library replaces it where it is installed.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// A tree view; WPF's <see cref="TreeView"/> does the work.
    /// </summary>
    public class RadTreeView : TreeView
    {
    }

    /// <summary>
    /// An entry of a <see cref="RadTreeView"/>; WPF's <see cref="TreeViewItem"/> does the work.
    /// </summary>
    public class RadTreeViewItem : TreeViewItem
    {
    }

    /// <summary>
    /// A context menu, set on an element through the attached property <c>RadContextMenu.ContextMenu</c>.
    /// </summary>
    public class RadContextMenu : ContextMenu
    {
        /// <summary>
        /// The menu attached to an element; setting it makes it the element's
        /// <see cref="FrameworkElement.ContextMenu"/>, which WPF opens on a right-click.
        /// </summary>
        public static new readonly DependencyProperty ContextMenuProperty =
            DependencyProperty.RegisterAttached("ContextMenu", typeof(RadContextMenu), typeof(RadContextMenu),
                new PropertyMetadata(null, OnContextMenuChanged));

        public static RadContextMenu GetContextMenu(DependencyObject element)
        {
            return (RadContextMenu)element.GetValue(ContextMenuProperty);
        }

        public static void SetContextMenu(DependencyObject element, RadContextMenu value)
        {
            element.SetValue(ContextMenuProperty, value);
        }

        private static void OnContextMenuChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            FrameworkElement element = d as FrameworkElement;
            if (element != null)
            {
                element.ContextMenu = (ContextMenu)e.NewValue;
            }
        }
    }
}
