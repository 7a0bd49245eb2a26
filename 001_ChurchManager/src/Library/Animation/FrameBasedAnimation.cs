/*
 * Turns lists of timed property setters into one repeating Storyboard of discrete key-frame
 * animations. Render keys every setter of every Frame by ObjectPropertyPair, so all values for one
 * named element and property land in one ObjectAnimationUsingKeyFrames. It then begins the
 * Storyboard scoped to this element. Frames and Duration are read only when Render runs.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Threading;

namespace ChurchManager.Library.Animation
{
    public class Frame : System.Collections.ObjectModel.ObservableCollection<Setter>
    {
        public KeyTime KeyTime { get; set; }
    }
    public class FrameCollection : System.Collections.ObjectModel.ObservableCollection<Frame>
    {

    }
    /// <summary>
    /// Plays its frames in turn on the named elements beside it: at each frame's KeyTime the
    /// frame's setters take effect, and the whole runs again after Duration.
    /// </summary>
    public class FrameBasedAnimation : FrameworkElement
    {
        /// <summary>
        /// Kept between calls so the next Render can stop the storyboard it started.
        /// </summary>
        private Storyboard storyboard;

        public FrameBasedAnimation()
        {
            Frames = new FrameCollection();
            Visibility = Visibility.Collapsed;
        }

        public FrameCollection Frames { get; set; }

        public Duration Duration { get; set; }

        /// <summary>
        /// Builds one discrete key-frame animation per target name and property from the frames
        /// and starts it.
        /// </summary>
        public void Render()
        {
            // Stop needs the same element the storyboard was begun with; here that is this,
            // matching Begin below.
            if (storyboard != null)
            {
                storyboard.Stop(this);
            }
            storyboard = new Storyboard();
            storyboard.Duration = Duration;
            storyboard.RepeatBehavior = RepeatBehavior.Forever;

            // If three frames each set Y2 on the same named line, the lookup yields one animation
            // holding three key frames.
            Dictionary<ObjectPropertyPair, ObjectAnimationUsingKeyFrames> animations = new Dictionary<ObjectPropertyPair, ObjectAnimationUsingKeyFrames>();
            foreach (Frame frame in Frames)
            {
                foreach (Setter setter in frame)
                {
                    ObjectPropertyPair key = new ObjectPropertyPair(setter.TargetName, setter.Property);
                    ObjectAnimationUsingKeyFrames animation;
                    if (!animations.TryGetValue(key, out animation))
                    {
                        animation = new ObjectAnimationUsingKeyFrames();
                        Storyboard.SetTargetName(animation, setter.TargetName);
                        Storyboard.SetTargetProperty(animation, new PropertyPath(setter.Property));
                        animations.Add(key, animation);
                        storyboard.Children.Add(animation);
                    }

                    object value = setter.Value;
                    string text = value as string;
                    // String values are converted with the property type's invariant converter, so
                    // "0.2" for Opacity becomes the double 0.2 whatever the local decimal
                    // separator; values already typed, or strings for string properties, pass
                    // through unchanged.
                    if (text != null && setter.Property.PropertyType != typeof(string))
                    {
                        value = TypeDescriptor.GetConverter(setter.Property.PropertyType).ConvertFromInvariantString(text);
                    }
                    animation.KeyFrames.Add(new DiscreteObjectKeyFrame(value, frame.KeyTime));
                }
            }
            // Passing true makes the storyboard controllable, which the Stop call at the top of a
            // later Render relies on.
            storyboard.Begin(this, true);
        }
    }
    /// <summary>
    /// Internal helper class to encapsulate the pair of target name and property
    /// </summary>
    class ObjectPropertyPair
    {
        public string TargetName { get; set; }
        public DependencyProperty TargetProperty { get; set; }

        public ObjectPropertyPair(string targetName, DependencyProperty targetProperty)
        {
            TargetName = targetName;
            TargetProperty = targetProperty;
        }

        /// <summary>
        /// Value equality on both fields is what lets the dictionary in Render find an existing
        /// animation for a repeated name and property.
        /// </summary>
        public override bool Equals(object obj)
        {
            ObjectPropertyPair other = obj as ObjectPropertyPair;
            if (other == null) return false;
            return TargetName == other.TargetName && TargetProperty == other.TargetProperty;
        }

        public override int GetHashCode()
        {
            return TargetName.GetHashCode() ^ TargetProperty.GetHashCode();
        }
    }
}
