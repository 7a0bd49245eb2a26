// Stands in for DevExpress WPF controls: docking layout (DockLayoutManager, groups, panels, DockController).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Navigation;
using DevExpress.Xpf.Docking.Base;
using DevExpress.Xpf.Layout.Core;

namespace DevExpress.Xpf.Docking
{
    public abstract class BaseLayoutItem : ContentControl
    {
        public static readonly DependencyProperty CaptionProperty =
            DependencyProperty.Register("Caption", typeof(object), typeof(BaseLayoutItem));
        public static readonly DependencyProperty CaptionImageProperty =
            DependencyProperty.Register("CaptionImage", typeof(ImageSource), typeof(BaseLayoutItem));
        public static readonly DependencyProperty ShowCaptionImageProperty =
            DependencyProperty.Register("ShowCaptionImage", typeof(bool), typeof(BaseLayoutItem), new PropertyMetadata(true));

        public object Caption
        {
            get { return GetValue(CaptionProperty); }
            set { SetValue(CaptionProperty, value); }
        }

        public ImageSource CaptionImage
        {
            get { return (ImageSource)GetValue(CaptionImageProperty); }
            set { SetValue(CaptionImageProperty, value); }
        }

        public bool ShowCaptionImage
        {
            get { return (bool)GetValue(ShowCaptionImageProperty); }
            set { SetValue(ShowCaptionImageProperty, value); }
        }

        public bool AllowRestore { get; set; } = true;
        public bool AllowRename { get; set; } = true;
        public bool IsClosed { get; internal set; }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property == VisibilityProperty && Parent != null) Parent.OnItemVisibilityChanged(this);
        }

        // The group that holds the item (null once it is closed or before it is added).
        public new LayoutGroup Parent { get; internal set; }

        internal DockLayoutManager Manager
        {
            get
            {
                BaseLayoutItem item = this;
                while (item.Parent != null) item = item.Parent;
                LayoutGroup root = item as LayoutGroup;
                return root == null ? null : root.OwnerManager;
            }
        }
    }

    public class ContentItem : BaseLayoutItem
    {
        private Page hostedPage;

        // The control the item shows: a page hosted in a Frame is given back itself.
        public UIElement Control
        {
            get { return Content is Frame && hostedPage != null ? hostedPage : Content as UIElement; }
        }

        // A Uri given as content names a XAML view of the application; the view is loaded in its
        // place. WPF lets a Page have only a Window or a Frame as parent, so a Page goes in a Frame.
        protected override void OnContentChanged(object oldContent, object newContent)
        {
            base.OnContentChanged(oldContent, newContent);
            Uri uri = newContent as Uri;
            if (uri == null) return;
            if (!uri.IsAbsoluteUri)
            {
                uri = new Uri(uri.OriginalString.Replace('\\', '/'), UriKind.Relative);
            }
            object view = Application.LoadComponent(uri);
            hostedPage = view as Page;
            Content = hostedPage != null ? new Frame { Content = hostedPage, NavigationUIVisibility = NavigationUIVisibility.Hidden } : view;
        }
    }

    public class LayoutPanel : ContentItem
    {
    }

    public class DocumentPanel : LayoutPanel
    {
    }

    [ContentProperty("Items")]
    public class LayoutGroup : BaseLayoutItem
    {
        private System.Windows.Controls.Grid host;

        public LayoutGroup()
        {
            Items = new ObservableCollection<BaseLayoutItem>();
            Items.CollectionChanged += Items_CollectionChanged;
            Content = CreateHost();
        }

        public ObservableCollection<BaseLayoutItem> Items { get; }

        public bool DestroyOnClosingChildren { get; set; } = true;

        internal DockLayoutManager OwnerManager { get; set; }

        protected virtual FrameworkElement CreateHost()
        {
            host = new System.Windows.Controls.Grid();
            return host;
        }

        private void Items_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
            {
                foreach (BaseLayoutItem item in e.OldItems)
                {
                    if (item.Parent == this) item.Parent = null;
                    RemoveFromHost(item);
                }
            }
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                ClearHost();
            }
            if (e.NewItems != null)
            {
                foreach (BaseLayoutItem item in e.NewItems)
                {
                    item.Parent = this;
                    item.IsClosed = false;
                    AddToHost(item, Items.IndexOf(item));
                }
            }
            else if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                for (int i = 0; i < Items.Count; i++)
                {
                    Items[i].Parent = this;
                    AddToHost(Items[i], i);
                }
            }
        }

        // Lays the items out side by side.
        protected virtual void AddToHost(BaseLayoutItem item, int index)
        {
            host.Children.Insert(index, item);
            ArrangeHost();
        }

        protected virtual void RemoveFromHost(BaseLayoutItem item)
        {
            host.Children.Remove(item);
            ArrangeHost();
        }

        protected virtual void ClearHost()
        {
            host.Children.Clear();
            ArrangeHost();
        }

        private void ArrangeHost()
        {
            host.ColumnDefinitions.Clear();
            for (int i = 0; i < host.Children.Count; i++)
            {
                host.ColumnDefinitions.Add(new ColumnDefinition());
                System.Windows.Controls.Grid.SetColumn(host.Children[i], i);
            }
        }

        internal virtual void OnItemVisibilityChanged(BaseLayoutItem item)
        {
        }
    }

    public enum ClosePageButtonShowMode
    {
        Default,
        InAllTabPagesAndTabControlHeader,
        InTabControlHeader,
        NoWhere
    }

    // Shows its panels as tabs, one at a time.
    public class DocumentGroup : LayoutGroup
    {
        private TabControl tabs;

        private BaseLayoutItem SelectedItem
        {
            get
            {
                TabItem tab = tabs.SelectedItem as TabItem;
                return tab == null ? null : tab.Content as BaseLayoutItem;
            }
        }

        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public VerticalAlignment CaptionVerticalAlignment { get; set; } = VerticalAlignment.Center;
        public TabHeaderLayoutType TabHeaderLayoutType { get; set; }
        public double TabCaptionWidth { get; set; } = double.NaN;

        // Tab headers wrap onto more lines, so there is never a hidden header to scroll to.
        public bool TabHeaderCanScrollNext
        {
            get { return false; }
        }

        public void ScrollNext()
        {
        }

        protected override FrameworkElement CreateHost()
        {
            tabs = new TabControl();
            return tabs;
        }

        protected override void AddToHost(BaseLayoutItem item, int index)
        {
            TabItem tab = new TabItem();
            tab.Header = CreateHeader(item);
            if (!double.IsNaN(TabCaptionWidth)) tab.Width = TabCaptionWidth;
            tab.Visibility = item.Visibility == Visibility.Visible ? Visibility.Visible : Visibility.Collapsed;
            tab.Content = item;
            tabs.Items.Insert(index, tab);
        }

        // The caption, and a button that closes the panel where the group shows one.
        private FrameworkElement CreateHeader(BaseLayoutItem item)
        {
            DockPanel header = new DockPanel();
            if (ClosePageButtonShowMode != ClosePageButtonShowMode.NoWhere && ClosePageButtonShowMode != ClosePageButtonShowMode.InTabControlHeader)
            {
                Button close = new Button { Content = "\u00D7", Margin = new Thickness(4, 0, 0, 0), Padding = new Thickness(2, 0, 2, 0) };
                DockPanel.SetDock(close, Dock.Right);
                close.Click += (sender, e) => CloseItem(item);
                header.Children.Add(close);
            }
            TextBlock caption = new TextBlock { VerticalAlignment = CaptionVerticalAlignment };
            caption.SetBinding(TextBlock.TextProperty, new Binding("Caption") { Source = item });
            header.Children.Add(caption);
            return header;
        }

        private void CloseItem(BaseLayoutItem item)
        {
            DockLayoutManager manager = item.Manager;
            if (manager != null) manager.DockController.Close(item);
            else Items.Remove(item);
        }

        protected override void RemoveFromHost(BaseLayoutItem item)
        {
            TabItem tab = TabOf(item);
            if (tab == null) return;
            tabs.Items.Remove(tab);
            tab.Content = null;
        }

        protected override void ClearHost()
        {
            foreach (TabItem tab in tabs.Items) tab.Content = null;
            tabs.Items.Clear();
        }

        // A hidden panel loses its tab; a panel shown again takes the place of a hidden selected one.
        internal override void OnItemVisibilityChanged(BaseLayoutItem item)
        {
            TabItem tab = TabOf(item);
            if (tab == null) return;
            tab.Visibility = item.Visibility == Visibility.Visible ? Visibility.Visible : Visibility.Collapsed;
            BaseLayoutItem selected = SelectedItem;
            if (item.Visibility == Visibility.Visible && (selected == null || selected.Visibility != Visibility.Visible))
            {
                Select(item);
            }
        }

        internal void Select(BaseLayoutItem item)
        {
            TabItem tab = TabOf(item);
            if (tab != null) tabs.SelectedItem = tab;
        }

        private TabItem TabOf(BaseLayoutItem item)
        {
            foreach (TabItem tab in tabs.Items)
            {
                if (tab.Content == item) return tab;
            }
            return null;
        }
    }

    [ContentProperty("LayoutRoot")]
    public class DockLayoutManager : ContentControl
    {
        public DockLayoutManager()
        {
            DockController = new DockController(this);
        }

        public DockController DockController { get; private set; }

        private LayoutGroup layoutRoot;

        public LayoutGroup LayoutRoot
        {
            get { return layoutRoot; }
            set
            {
                if (layoutRoot != null) layoutRoot.OwnerManager = null;
                layoutRoot = value;
                if (layoutRoot != null) layoutRoot.OwnerManager = this;
                Content = layoutRoot;
            }
        }

        // Panels closed by the controller; they stay among the manager's items, marked closed.
        internal readonly List<BaseLayoutItem> ClosedItems = new List<BaseLayoutItem>();

        public event DockItemClosedEventHandler DockItemClosed;

        internal void RaiseClosed(BaseLayoutItem item)
        {
            DockItemClosed?.Invoke(this, new DockItemClosedEventArgs(item));
        }

        // Every group and panel under the root, depth first.
        internal BaseLayoutItem[] GetAllItems()
        {
            List<BaseLayoutItem> list = new List<BaseLayoutItem>();
            if (layoutRoot != null) Collect(layoutRoot, list);
            foreach (BaseLayoutItem closed in ClosedItems)
            {
                if (closed.IsClosed && !list.Contains(closed)) list.Add(closed);
            }
            return list.ToArray();
        }

        private static void Collect(BaseLayoutItem item, List<BaseLayoutItem> list)
        {
            list.Add(item);
            LayoutGroup group = item as LayoutGroup;
            if (group == null) return;
            foreach (BaseLayoutItem child in group.Items) Collect(child, list);
        }
    }

    public class DockController
    {
        private readonly DockLayoutManager manager;

        public DockController(DockLayoutManager manager)
        {
            this.manager = manager;
        }

        public void Activate(BaseLayoutItem item)
        {
            if (item == null) return;
            DocumentGroup group = item.Parent as DocumentGroup;
            if (group != null) group.Select(item);
        }

        public bool Close(BaseLayoutItem item)
        {
            if (item == null || item.IsClosed) return false;
            LayoutGroup group = item.Parent;
            if (group != null)
            {
                group.Items.Remove(item);
                if (group.DestroyOnClosingChildren && group.Items.Count == 0 && group.Parent != null)
                {
                    group.Parent.Items.Remove(group);
                }
            }
            item.IsClosed = true;
            manager.ClosedItems.Add(item);
            manager.RaiseClosed(item);
            return true;
        }

        public DocumentGroup AddDocumentGroup(DockType type)
        {
            DocumentGroup group = new DocumentGroup();
            if (manager.LayoutRoot == null) manager.LayoutRoot = new LayoutGroup();
            LayoutGroup root = manager.LayoutRoot;
            if (type == DockType.Left || type == DockType.Top) root.Items.Insert(0, group);
            else root.Items.Add(group);
            return group;
        }

        public DocumentPanel AddDocumentPanel(DocumentGroup group)
        {
            DocumentPanel panel = new DocumentPanel();
            group.Items.Add(panel);
            return panel;
        }

        // Loads the page at the Uri into a new panel of the group.
        public DocumentPanel AddDocumentPanel(DocumentGroup group, Uri uri)
        {
            DocumentPanel panel = new DocumentPanel();
            panel.Content = uri;
            group.Items.Add(panel);
            return panel;
        }
    }

    public static class DockLayoutManagerExtension
    {
        public static BaseLayoutItem GetItem(this DockLayoutManager manager, string name)
        {
            foreach (BaseLayoutItem item in manager.GetAllItems())
            {
                if (item.Name == name) return item;
            }
            return null;
        }

        public static BaseLayoutItem[] GetItems(this DockLayoutManager manager)
        {
            return manager.GetAllItems();
        }
    }
}

namespace DevExpress.Xpf.Docking.Base
{
    public delegate void DockItemClosedEventHandler(object sender, DockItemClosedEventArgs e);

    public class DockItemEventArgs : EventArgs
    {
        public DockItemEventArgs(BaseLayoutItem item)
        {
            Item = item;
        }

        public BaseLayoutItem Item { get; private set; }
    }

    public class DockItemClosedEventArgs : DockItemEventArgs
    {
        public DockItemClosedEventArgs(BaseLayoutItem item) : base(item)
        {
        }
    }
}

namespace DevExpress.Xpf.Layout.Core
{
    public enum DockType
    {
        Left,
        Top
    }

    public enum TabHeaderLayoutType
    {
        Default,
        MultiLine
    }
}
