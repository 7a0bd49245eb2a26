// Stands in for DevExpress WPF controls: RibbonControl, its page categories, pages and page groups.
using System.Collections.ObjectModel;
using System.Windows.Controls;
using System.Windows.Markup;

namespace DevExpress.Xpf.Ribbon
{
    [ContentProperty("Categories")]
    public class RibbonControl : Control
    {
        public RibbonControl()
        {
            Categories = new ObservableCollection<RibbonPageCategoryBase>();
        }

        public ObservableCollection<RibbonPageCategoryBase> Categories { get; set; }
    }

    [ContentProperty("Pages")]
    public abstract class RibbonPageCategoryBase : Control
    {
        protected RibbonPageCategoryBase()
        {
            Pages = new ObservableCollection<RibbonPage>();
        }

        public ObservableCollection<RibbonPage> Pages { get; set; }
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

        public object Caption { get; set; }

        public ObservableCollection<RibbonPageGroup> Groups { get; set; }
    }

    [ContentProperty("ItemLinks")]
    public class RibbonPageGroup : Control
    {
        public RibbonPageGroup()
        {
            ItemLinks = new ObservableCollection<object>();
        }

        public object Caption { get; set; }

        public ObservableCollection<object> ItemLinks { get; set; }
    }
}
