/*
 * Sets up the splash window. The loading image is picked from App flags, and the fade storyboard
 * is taken from resources and wired to close the window when it finishes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace ChurchManager.ViewWindow
{
    public partial class SplashScreenWindow : Window, DevExpress.Xpf.Core.ISplashScreen
    {
        // The fade storyboard is a window resource; resources get no generated field.
        internal Storyboard board;

        public SplashScreenWindow()
        {
            this.InitializeComponent();
            // This must run after InitializeComponent has loaded the XAML resources, and
            // FindResource throws if no "board" key exists.
            this.board = (Storyboard)this.FindResource("board");
            // Demo is checked first, so it wins over the free edition, and any other case keeps
            // the XAML image.
            if (App._WIndow_Demo_Go)
            {
                this.image_loading.Source = (System.Windows.Media.ImageSource)new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Resource/Images/loading_p2_demo.png"));
            }
            else if (App.ThisVersion == SystemVersion.DCM_F)
            {
                this.image_loading.Source = (System.Windows.Media.ImageSource)new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Resource/Images/loading_p2_free.png"));
            }
            // Attached once here and detached in OnAnimationCompleted.
            this.board.Completed += new EventHandler(this.OnAnimationCompleted);
        }
    }
}
