/*
 * A plain exit confirmation with no backup: it clears the caller's ArrayList, puts false at index
 * 0, and each button writes its answer there before closing, so the caller reads index 0
 * afterwards to decide whether to exit.
 */
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace ChurchManager.ViewWindow.WinNetwork
{
    /// <summary>
    /// _301_WinAppExit.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class _301_WinAppExit : Window
    {
        ArrayList IsExitApp;

        public _301_WinAppExit(ArrayList argIsExitApp)
        {
            InitializeComponent();
            argIsExitApp.Clear();
            IsExitApp = argIsExitApp;
            IsExitApp.Add(false);
        }

        private void button_Close_Cancel(object sender, RoutedEventArgs e)
        {
            IsExitApp[0] = false;
            this.Close();
        }

        private void button_Close_Process(object sender, RoutedEventArgs e)
        {
            // True at index 0 tells the caller to exit the application; closing the window any
            // other way leaves the false set in the constructor.
            IsExitApp[0] = true;
            this.Close();
        }
    }
}
