// Stands in for DevExpress WPF controls: bar manager, bar items and their links.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace DevExpress.Xpf.Bars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : RoutedEventArgs
    {
        public BarItem Item { get; private set; }
    }

    public class BarItemCollection : ObservableCollection<BarItem>
    {
    }

    public class BarItemLinkCollection : ObservableCollection<BarItemLink>
    {
    }

    public class BarManager : ContentControl
    {
        public BarManager()
        {
            Items = new BarItemCollection();
        }

        public BarItemCollection Items { get; }
    }

    public class BarItem : FrameworkContentElement
    {
        public static readonly DependencyProperty ContentProperty =
            DependencyProperty.Register("Content", typeof(object), typeof(BarItem));

        public object Content
        {
            get { return GetValue(ContentProperty); }
            set { SetValue(ContentProperty, value); }
        }

        public bool IsVisible { get; set; } = true;

        public event ItemClickEventHandler ItemClick;
    }

    public class BarButtonItem : BarItem
    {
    }

    public class BarStaticItem : BarItem
    {
    }

    public class BarCheckItem : BarItem
    {
    }

    [ContentProperty("ItemLinks")]
    public class BarSubItem : BarItem
    {
        public BarSubItem()
        {
            ItemLinks = new BarItemLinkCollection();
        }

        public BarItemLinkCollection ItemLinks { get; }
    }

    public class BarEditItem : BarItem
    {
    }

    public class BarItemLink : FrameworkContentElement
    {
        public static readonly DependencyProperty BarItemNameProperty =
            DependencyProperty.Register("BarItemName", typeof(string), typeof(BarItemLink));

        public string BarItemName
        {
            get { return (string)GetValue(BarItemNameProperty); }
            set { SetValue(BarItemNameProperty, value); }
        }
    }

    public class BarButtonItemLink : BarItemLink
    {
    }

    public class BarCheckItemLink : BarItemLink
    {
    }

    public class BarSubItemLink : BarItemLink
    {
    }

    public class BarListItemLink : BarItemLink
    {
    }
}
