using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace ChurchManager.ViewWindow
{
    public partial class SplashScreenWindow : Window, DevExpress.Xpf.Core.ISplashScreen, System.Windows.Markup.IComponentConnector
    {
        internal SplashScreenWindow splashWindow;
        internal Storyboard board;
        internal Grid LayoutRoot;
        internal Grid Splash;
        internal Grid Back;
        internal System.Windows.Controls.Image image_loading;
        internal Grid Content_Area;
        internal ProgressBar progressBar;
        internal DockPanel Footer;
        internal TextBlock Footer_Text;
        internal System.Windows.Controls.Image Logotype;
        private bool _contentLoaded;

        public SplashScreenWindow()
        {
            this.InitializeComponent();
            if (App._WIndow_Demo_Go)
            {
                this.image_loading.Source = (System.Windows.Media.ImageSource)new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Resource/Images/loading_p2_demo.png"));
            }
            else if (App.ThisVersion == SystemVersion.DCM_F)
            {
                this.image_loading.Source = (System.Windows.Media.ImageSource)new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Resource/Images/loading_p2_free.png"));
            }
            this.board.Completed += new EventHandler(this.OnAnimationCompleted);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (this._contentLoaded)
            {
                return;
            }
            this._contentLoaded = true;
            Uri e = new Uri("/Elsafen-cms;component/viewwindow/dxsplashscreen/splashscreenwindow.xaml", UriKind.Relative);
            System.Windows.Application.LoadComponent((object)this, e);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    this.splashWindow = (SplashScreenWindow)target;
                    return;
                case 2:
                    this.board = (Storyboard)target;
                    return;
                case 3:
                    this.LayoutRoot = (Grid)target;
                    return;
                case 4:
                    this.Splash = (Grid)target;
                    return;
                case 5:
                    this.Back = (Grid)target;
                    return;
                case 6:
                    this.image_loading = (System.Windows.Controls.Image)target;
                    return;
                case 7:
                    this.Content_Area = (Grid)target;
                    return;
                case 8:
                    this.progressBar = (ProgressBar)target;
                    return;
                case 9:
                    this.Footer = (DockPanel)target;
                    return;
                case 10:
                    this.Footer_Text = (TextBlock)target;
                    return;
                case 11:
                    this.Logotype = (System.Windows.Controls.Image)target;
                    return;
                default:
                    this._contentLoaded = true;
                    break;
            }
        }
    }
}
