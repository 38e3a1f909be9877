using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Telerik.Windows.Controls;

namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        private RadTreeViewItem lastRightClickedItem = null;

        static MainWindow()
        {
            // Registered once as a class handler on RadTreeViewItem, so it runs for every tree item
            // created later without wiring each one; class handlers are never removed, so it holds
            // no window and hands each click to the window that holds the item.
            EventManager.RegisterClassHandler(typeof(RadTreeViewItem), 
                RadTreeViewItem.MouseRightButtonDownEvent,
                new MouseButtonEventHandler((sender, e) =>
                    (GetWindow((DependencyObject)sender) as MainWindow)?.MainWindow_MouseRightButtonDown(sender, e)));
        }

        public MainWindow()
        {
            InitializeComponent();
        }

        void MainWindow_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Clears only the previous right-clicked entry, so selections made by left-click stay.
            if (lastRightClickedItem != null)
            {
                lastRightClickedItem.IsSelected = false;
            }
            RadTreeViewItem item = sender as RadTreeViewItem;
            item.IsSelected = true;
            item.Focus();
            lastRightClickedItem = item;
            // Marking the event handled stops it bubbling to parent items, so only the innermost
            // clicked entry gets selected.
            e.Handled = true;
        }

        void MainWindow_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {}
    }
}
