/*
 * Handles splash-screen calls by passing progress values and indeterminate state straight to the
 * progress bar. Closing starts the fade, and the real Close waits for the storyboard's Completed
 * handler.
 */
using System;
using System.Windows;

namespace ChurchManager.ViewWindow
{
    public partial class SplashScreenWindow : System.Windows.Window, DevExpress.Xpf.Core.ISplashScreen
    {
        public void Progress(double value)
        {
            this.progressBar.Value = value;
        }

        public void CloseSplashScreen()
        {
            this.board.Begin((System.Windows.FrameworkElement)this);
        }

        public void SetProgressState(bool isIndeterminate)
        {
            this.progressBar.IsIndeterminate = isIndeterminate;
        }

        private void OnAnimationCompleted(object sender, EventArgs e)
        {
            // Detached first so that a later Begin of the same storyboard won't call Close again.
            this.board.Completed -= new EventHandler(this.OnAnimationCompleted);
            this.Close();
        }
    }
}
