using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Threading;

namespace ChurchManager.Library.Animation
{
    /// <summary>
    /// One keyframe: a list of setters tied to a single KeyTime.
    /// </summary>
    public class Frame : System.Collections.ObjectModel.ObservableCollection<Setter>
    {
        public KeyTime KeyTime { get; set; }
    }
    public class FrameCollection : System.Collections.ObjectModel.ObservableCollection<Frame>
    {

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
        /// Equal only when both name and property match. GetHashCode below uses the same two
        /// fields, as hash-based collections require.
        /// </summary>
        public override bool Equals(object obj)
        {
            ObjectPropertyPair other = obj as ObjectPropertyPair;
            if (other == null) return false;
            return TargetName == other.TargetName && TargetProperty == other.TargetProperty;
        }

        public override int GetHashCode()
        {
            // TargetName must not be null here, or GetHashCode throws.
            return TargetName.GetHashCode() ^ TargetProperty.GetHashCode();
        }
    }
}
