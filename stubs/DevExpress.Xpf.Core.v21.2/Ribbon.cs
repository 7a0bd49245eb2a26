// Stands in for DevExpress WPF controls: RibbonControl, its page categories, pages and page groups, and the bar button group.
using System.Collections.ObjectModel;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Xpf.Bars;

namespace DevExpress.Xpf.Ribbon
{
    [ContentProperty("Categories")]
    public class RibbonControl : Control
    {
        public RibbonControl()
        {
            Categories = new ObservableCollection<RibbonPageCategoryBase>();
        }

        public ObservableCollection<RibbonPageCategoryBase> Categories { get; }
    }

    [ContentProperty("Pages")]
    public abstract class RibbonPageCategoryBase : Control
    {
        protected RibbonPageCategoryBase()
        {
            Pages = new ObservableCollection<RibbonPage>();
        }

        public ObservableCollection<RibbonPage> Pages { get; }
    }

    public class RibbonDefaultPageCategory : RibbonPageCategoryBase
    {
    }

    [ContentProperty("Groups")]
    public class RibbonPage : Control
    {
        public RibbonPage()
        {
            Groups = new ObservableCollection<RibbonPageGroup>();
        }

        /// <summary>
        /// Caption, like the page group's, is a plain property here, unlike the dependency property
        /// in DevExpress, so a XAML Binding cannot target it.
        /// </summary>
        public object Caption { get; set; }

        public ObservableCollection<RibbonPageGroup> Groups { get; }
    }

    [ContentProperty("ItemLinks")]
    public class RibbonPageGroup : Control
    {
        public RibbonPageGroup()
        {
            ItemLinks = new BarItemLinkCollection();
        }

        public object Caption { get; set; }

        public BarItemLinkCollection ItemLinks { get; }
    }

    public class BarButtonGroup : BarItem
    {
    }
}
