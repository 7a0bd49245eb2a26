/*
 * Builds a looping spinner from the named Line segments on a canvas. Each segment gets one Frame,
 * one second apart, that lengthens and brightens it, and Render plays the frames over a loop
 * lasting that many seconds.
 */
using ChurchManager.Library.Animation;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using Frame = ChurchManager.Library.Animation.Frame;

namespace ChurchManager.Library.Controls
{
    /// <summary>
    /// Spinner.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class Spinner : UserControl
    {
        public Spinner()
        {
            InitializeComponent();

            KeyTime time = KeyTime.FromTimeSpan(TimeSpan.FromSeconds(0));
            // Every canvas child is cast to Line and targeted by Name, so each must be a named
            // Line.
            int numSegments = canvas.Children.Count;
            frameAnim.Duration = new Duration(TimeSpan.FromSeconds(numSegments));
            for (int i = 0; i < numSegments; i++)
            {
                Frame f = new Frame() { };
                frameAnim.Frames.Add(f);
                f.KeyTime = time;
                time = KeyTime.FromTimeSpan(time.TimeSpan + TimeSpan.FromSeconds(1));

                f.Add(new Setter(Line.Y2Property, "-14", ((Line)canvas.Children[(i + numSegments - 1) % numSegments]).Name));
                f.Add(new Setter(Line.Y2Property, "-16", ((Line)canvas.Children[i % numSegments]).Name));
                f.Add(new Setter(Line.Y2Property, "-14", ((Line)canvas.Children[(i + 1) % numSegments]).Name));

                // Segments a frame leaves unset keep their last value, so the segments behind the
                // current one stay at full opacity until the one four back drops to 0.2; for i = 1
                // of 8 that is (1 + 8 - 4) % 8 = 5.
                f.Add(new Setter(OpacityProperty, "0.2", ((Line)canvas.Children[(i + numSegments - 4) % numSegments]).Name));
                f.Add(new Setter(OpacityProperty, "1", ((Line)canvas.Children[i % numSegments]).Name));
                f.Add(new Setter(OpacityProperty, "0.2", ((Line)canvas.Children[(i + 1) % numSegments]).Name));
            }
            frameAnim.Render();
        }
    }
}
