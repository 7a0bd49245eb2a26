// Stands in for DevExpress WPF controls: bar manager, bar items and their links.
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;

namespace DevExpress.Xpf.Bars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : RoutedEventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            Item = item;
            Link = link;
        }

        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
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
        public static readonly DependencyProperty GlyphProperty =
            DependencyProperty.Register("Glyph", typeof(System.Windows.Media.ImageSource), typeof(BarItem));
        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.Register("Command", typeof(ICommand), typeof(BarItem));
        public static readonly DependencyProperty CommandParameterProperty =
            DependencyProperty.Register("CommandParameter", typeof(object), typeof(BarItem));

        public object Content
        {
            get { return GetValue(ContentProperty); }
            set { SetValue(ContentProperty, value); }
        }

        public System.Windows.Media.ImageSource Glyph
        {
            get { return (System.Windows.Media.ImageSource)GetValue(GlyphProperty); }
            set { SetValue(GlyphProperty, value); }
        }

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public object CommandParameter
        {
            get { return GetValue(CommandParameterProperty); }
            set { SetValue(CommandParameterProperty, value); }
        }

        public event ItemClickEventHandler ItemClick;

        // A click on the item (or one of its links): raises ItemClick and runs the command.
        public virtual void PerformClick(BarItemLink link = null)
        {
            if (!IsEnabled)
                return;
            OnClick();
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
            if (Command != null && Command.CanExecute(CommandParameter))
                Command.Execute(CommandParameter);
        }

        protected virtual void OnClick()
        {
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
        public static readonly DependencyProperty IsCheckedProperty =
            DependencyProperty.Register("IsChecked", typeof(bool?), typeof(BarCheckItem),
                new FrameworkPropertyMetadata(false, (d, e) => ((BarCheckItem)d).CheckedChanged?.Invoke(d, new ItemClickEventArgs((BarItem)d, null))));

        public bool? IsChecked
        {
            get { return (bool?)GetValue(IsCheckedProperty); }
            set { SetValue(IsCheckedProperty, value); }
        }

        public event ItemClickEventHandler CheckedChanged;

        protected override void OnClick()
        {
            IsChecked = IsChecked != true;
        }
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
        public static readonly DependencyProperty EditValueProperty =
            DependencyProperty.Register("EditValue", typeof(object), typeof(BarEditItem),
                new FrameworkPropertyMetadata(null, (d, e) => ((BarEditItem)d).EditValueChanged?.Invoke(d, new RoutedEventArgs())));
        public static readonly DependencyProperty EditSettingsProperty =
            DependencyProperty.Register("EditSettings", typeof(DevExpress.Xpf.Editors.Settings.BaseEditSettings), typeof(BarEditItem));

        public object EditValue
        {
            get { return GetValue(EditValueProperty); }
            set { SetValue(EditValueProperty, value); }
        }

        public DevExpress.Xpf.Editors.Settings.BaseEditSettings EditSettings
        {
            get { return (DevExpress.Xpf.Editors.Settings.BaseEditSettings)GetValue(EditSettingsProperty); }
            set { SetValue(EditSettingsProperty, value); }
        }

        public event RoutedEventHandler EditValueChanged;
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
