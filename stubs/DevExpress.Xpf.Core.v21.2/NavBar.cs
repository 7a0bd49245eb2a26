// Stands in for DevExpress WPF controls: NavBarControl, NavBarGroup and NavBarItem.
using System;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using System.Windows.Markup;

namespace DevExpress.Xpf.NavBar
{
    [ContentProperty("Groups")]
    public class NavBarControl : Control
    {
        public NavBarControl()
        {
            Groups = new ObservableCollection<NavBarGroup>();
        }

        public ObservableCollection<NavBarGroup> Groups { get; }

        private NavBarItem selectedItem;

        // Selecting an item raises its Select event.
        public object SelectedItem
        {
            get { return selectedItem; }
            set
            {
                NavBarItem item = value as NavBarItem;
                if (item == selectedItem) return;
                selectedItem = item;
                if (item != null) item.RaiseSelect();
            }
        }
    }

    [ContentProperty("Items")]
    public class NavBarGroup : Control
    {
        public NavBarGroup()
        {
            Items = new ObservableCollection<NavBarItem>();
        }

        /// <summary>
        /// A plain property here, not a dependency property as in DevExpress, so a XAML Binding
        /// cannot be set on it.
        /// </summary>
        public object Header { get; set; }

        public ObservableCollection<NavBarItem> Items { get; }
    }

    public class NavBarItem : ContentControl
    {
        public object CommandParameter { get; set; }

        public event EventHandler Select;

        internal void RaiseSelect()
        {
            Select?.Invoke(this, EventArgs.Empty);
        }
    }
}
