// Stands in for DevExpress WPF controls: editor settings that grid columns and bar items take.
using System.Windows;

namespace DevExpress.Xpf.Editors.Settings
{
    public enum EditSettingsHorizontalAlignment
    {
        Default,
        Left,
        Right,
        Center
    }

    public class BaseEditSettings : DependencyObject
    {
        public static readonly DependencyProperty DisplayFormatProperty =
            DependencyProperty.Register("DisplayFormat", typeof(string), typeof(BaseEditSettings));
        public static readonly DependencyProperty HorizontalContentAlignmentProperty =
            DependencyProperty.Register("HorizontalContentAlignment", typeof(EditSettingsHorizontalAlignment), typeof(BaseEditSettings));

        public string DisplayFormat
        {
            get { return (string)GetValue(DisplayFormatProperty); }
            set { SetValue(DisplayFormatProperty, value); }
        }

        public EditSettingsHorizontalAlignment HorizontalContentAlignment
        {
            get { return (EditSettingsHorizontalAlignment)GetValue(HorizontalContentAlignmentProperty); }
            set { SetValue(HorizontalContentAlignmentProperty, value); }
        }
    }

    public class TextEditSettings : BaseEditSettings
    {
        public static readonly DependencyProperty MaskProperty =
            DependencyProperty.Register("Mask", typeof(string), typeof(TextEditSettings));
        public static readonly DependencyProperty MaskTypeProperty =
            DependencyProperty.Register("MaskType", typeof(MaskType), typeof(TextEditSettings));
        public static readonly DependencyProperty MaskUseAsDisplayFormatProperty =
            DependencyProperty.Register("MaskUseAsDisplayFormat", typeof(bool), typeof(TextEditSettings));

        public string Mask
        {
            get { return (string)GetValue(MaskProperty); }
            set { SetValue(MaskProperty, value); }
        }

        public MaskType MaskType
        {
            get { return (MaskType)GetValue(MaskTypeProperty); }
            set { SetValue(MaskTypeProperty, value); }
        }

        public bool MaskUseAsDisplayFormat
        {
            get { return (bool)GetValue(MaskUseAsDisplayFormatProperty); }
            set { SetValue(MaskUseAsDisplayFormatProperty, value); }
        }
    }

    public class ButtonEditSettings : TextEditSettings
    {
        public static readonly DependencyProperty AllowDefaultButtonProperty =
            DependencyProperty.Register("AllowDefaultButton", typeof(bool?), typeof(ButtonEditSettings));

        public ButtonEditSettings()
        {
            Buttons = new ButtonInfoCollection();
        }

        public ButtonInfoCollection Buttons { get; }

        public bool? AllowDefaultButton
        {
            get { return (bool?)GetValue(AllowDefaultButtonProperty); }
            set { SetValue(AllowDefaultButtonProperty, value); }
        }
    }

    /// <summary>
    /// This class is empty here, while the DevExpress class adds settings of its own for the popup,
    /// such as its width and height.
    /// </summary>
    public class PopupBaseEditSettings : ButtonEditSettings
    {
    }

    public class LookUpEditSettingsBase : PopupBaseEditSettings
    {
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register("ItemsSource", typeof(object), typeof(LookUpEditSettingsBase));
        public static readonly DependencyProperty DisplayMemberProperty =
            DependencyProperty.Register("DisplayMember", typeof(string), typeof(LookUpEditSettingsBase));
        public static readonly DependencyProperty ValueMemberProperty =
            DependencyProperty.Register("ValueMember", typeof(string), typeof(LookUpEditSettingsBase));
        public static readonly DependencyProperty IsTextEditableProperty =
            DependencyProperty.Register("IsTextEditable", typeof(bool?), typeof(LookUpEditSettingsBase));

        public object ItemsSource
        {
            get { return GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public string DisplayMember
        {
            get { return (string)GetValue(DisplayMemberProperty); }
            set { SetValue(DisplayMemberProperty, value); }
        }

        public string ValueMember
        {
            get { return (string)GetValue(ValueMemberProperty); }
            set { SetValue(ValueMemberProperty, value); }
        }

        public bool? IsTextEditable
        {
            get { return (bool?)GetValue(IsTextEditableProperty); }
            set { SetValue(IsTextEditableProperty, value); }
        }
    }

    public class ComboBoxEditSettings : LookUpEditSettingsBase
    {
    }

    /// <summary>
    /// This class is empty here, while the DevExpress class adds date settings such as MinValue and
    /// MaxValue.
    /// </summary>
    public class DateEditSettings : PopupBaseEditSettings
    {
    }

    public class CheckEditSettings : BaseEditSettings
    {
    }
}
