// Stands in for DevExpress WPF controls: windows, tabs, theme names and the splash screen contract of the core part.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Core
{
    public class DXWindow : Window
    {
    }

    public class ThemedWindow : Window
    {
        // Whether themed windows draw round corners; nothing is drawn here, the setting is only kept.
        public static bool RoundCorners { get; set; } = true;
    }

    public class DXTabControl : TabControl
    {
    }

    public class DXTabItem : TabItem
    {
    }

    // The name of the theme set on an element; no theme is drawn, the name is only kept.
    public static class ThemeManager
    {
        public static readonly DependencyProperty ThemeNameProperty =
            DependencyProperty.RegisterAttached("ThemeName", typeof(string), typeof(ThemeManager),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

        public static string GetThemeName(DependencyObject element)
        {
            return (string)element.GetValue(ThemeNameProperty);
        }

        public static void SetThemeName(DependencyObject element, string value)
        {
            element.SetValue(ThemeNameProperty, value);
        }
    }

    // Shows one splash window at a time; closing hands over to the window's own CloseSplashScreen.
    public static class DXSplashScreen
    {
        private static Window current;

        public static bool IsActive { get { return current != null; } }

        public static void Show<T>() where T : Window, new()
        {
            current = new T();
            current.Show();
        }

        public static void Close()
        {
            ISplashScreen splash = current as ISplashScreen;
            if (splash != null)
                splash.CloseSplashScreen();
            else if (current != null)
                current.Close();
            current = null;
        }
    }

    public interface ISplashScreen
    {
        void Progress(double value);
        void CloseSplashScreen();
        void SetProgressState(bool isIndeterminate);
    }
}
