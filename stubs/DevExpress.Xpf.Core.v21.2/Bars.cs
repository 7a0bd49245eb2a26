// Stands in for DevExpress WPF controls: bar manager, tool bar, bar items and their links.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;

namespace DevExpress.Xpf.Bars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : RoutedEventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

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

        public static readonly DependencyProperty IsVisibleProperty =
            DependencyProperty.Register("IsVisible", typeof(bool), typeof(BarItem), new PropertyMetadata(true));

        public bool IsVisible
        {
            get { return (bool)GetValue(IsVisibleProperty); }
            set { SetValue(IsVisibleProperty, value); }
        }

        public event ItemClickEventHandler ItemClick;

        // A click on the item raises ItemClick; a disabled item does nothing.
        public void PerformClick()
        {
            if (IsEnabled)
                ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }
    }

    // A bar that shows its items in a row: each item is a button with the item's content, there
    // while the item is visible, and a click on it clicks the item.
    public class ToolBarControl : ItemsControl
    {
        public ToolBarControl()
        {
            ItemsPanel = new ItemsPanelTemplate(new FrameworkElementFactory(typeof(WrapPanel)));
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new Button();
        }

        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            Button button = (Button)element;
            BarItem barItem = (BarItem)item;
            button.SetBinding(ContentControl.ContentProperty, new Binding("Content") { Source = barItem });
            button.SetBinding(UIElement.VisibilityProperty, new Binding("IsVisible") { Source = barItem, Converter = new BooleanToVisibilityConverter() });
            button.SetBinding(UIElement.IsEnabledProperty, new Binding("IsEnabled") { Source = barItem });
            button.Click += (sender, e) => barItem.PerformClick();
        }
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
