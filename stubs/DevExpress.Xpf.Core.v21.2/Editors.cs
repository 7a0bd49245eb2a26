// Stands in for DevExpress WPF controls: the data editors (text, button, combo box, date, password, image).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;

namespace DevExpress.Xpf.Editors
{
    public delegate void EditValueChangedEventHandler(object sender, EditValueChangedEventArgs e);
    public delegate void EditValueChangingEventHandler(object sender, EditValueChangingEventArgs e);
    public delegate void ValidationEventHandler(object sender, ValidationEventArgs e);

    public class EditValueChangedEventArgs : RoutedEventArgs
    {
        /// <summary>
        /// The old value is dropped and the args carry only NewValue, unlike the library, whose
        /// EditValueChangedEventArgs also exposes OldValue.
        /// </summary>
        public EditValueChangedEventArgs(object oldValue, object newValue)
        {
            NewValue = newValue;
        }

        public object NewValue { get; private set; }
    }

    public class EditValueChangingEventArgs : EditValueChangedEventArgs
    {
        public EditValueChangingEventArgs(object oldValue, object newValue)
            : base(oldValue, newValue)
        {
        }
    }

    public class ValidationEventArgs : RoutedEventArgs
    {
        public ValidationEventArgs(object value)
        {
            Value = value;
            IsValid = true;
        }

        public object Value { get; private set; }
        public bool IsValid { get; set; }
        public object ErrorContent { get; set; }
        public DevExpress.XtraEditors.DXErrorProvider.ErrorType ErrorType { get; set; }
    }

    public enum MaskType
    {
        None,
        Simple,
        Regular,
        RegEx,
        Numeric,
        DateTime,
        DateTimeAdvancingCaret
    }

    public enum GlyphKind
    {
        None,
        Cancel,
        Search,
        Refresh,
        Left,
        Right
    }

    public class ButtonInfoBase : DependencyObject
    {
    }

    public class ButtonInfo : ButtonInfoBase
    {
        public static readonly DependencyProperty GlyphKindProperty =
            DependencyProperty.Register("GlyphKind", typeof(GlyphKind), typeof(ButtonInfo));
        public static readonly DependencyProperty CommandParameterProperty =
            DependencyProperty.Register("CommandParameter", typeof(object), typeof(ButtonInfo));
        public static readonly DependencyProperty IsEnabledProperty =
            DependencyProperty.Register("IsEnabled", typeof(bool), typeof(ButtonInfo), new FrameworkPropertyMetadata(true));

        public GlyphKind GlyphKind
        {
            get { return (GlyphKind)GetValue(GlyphKindProperty); }
            set { SetValue(GlyphKindProperty, value); }
        }

        public object CommandParameter
        {
            get { return GetValue(CommandParameterProperty); }
            set { SetValue(CommandParameterProperty, value); }
        }

        public bool IsEnabled
        {
            get { return (bool)GetValue(IsEnabledProperty); }
            set { SetValue(IsEnabledProperty, value); }
        }

        /// <summary>
        /// Nothing in this stub ever raises Click, unlike the library, which raises it when the
        /// button is clicked.
        /// </summary>
        public event RoutedEventHandler Click;
    }

    public class ButtonInfoCollection : ObservableCollection<ButtonInfoBase>
    {
    }

    /// <summary>
    /// These editors define no template here, so nothing is drawn on screen. The library's editors
    /// come with their own look.
    /// </summary>
    public class BaseEdit : Control
    {
        public static readonly DependencyProperty EditValueProperty =
            DependencyProperty.Register("EditValue", typeof(object), typeof(BaseEdit),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                    (d, e) => ((BaseEdit)d).OnEditValueChanged(e.OldValue, e.NewValue)));
        public static readonly DependencyProperty IsReadOnlyProperty =
            DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(BaseEdit));
        public static readonly DependencyProperty NullTextProperty =
            DependencyProperty.Register("NullText", typeof(string), typeof(BaseEdit));
        public static readonly DependencyProperty DisplayFormatStringProperty =
            DependencyProperty.Register("DisplayFormatString", typeof(string), typeof(BaseEdit),
                new FrameworkPropertyMetadata(null, (d, e) => ((BaseEdit)d).OnFormatChanged()));

        public object EditValue
        {
            get { return GetValue(EditValueProperty); }
            set { SetValue(EditValueProperty, value); }
        }

        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }

        public string NullText
        {
            get { return (string)GetValue(NullTextProperty); }
            set { SetValue(NullTextProperty, value); }
        }

        public string DisplayFormatString
        {
            get { return (string)GetValue(DisplayFormatStringProperty); }
            set { SetValue(DisplayFormatStringProperty, value); }
        }

        public event EditValueChangedEventHandler EditValueChanged;
        public event EditValueChangingEventHandler EditValueChanging;
        public event ValidationEventHandler Validate;

        // The text the editor shows for its value.
        protected virtual string DisplayText
        {
            get { return FormatValue(EditValue); }
        }

        protected virtual string EffectiveDisplayFormat
        {
            get { return DisplayFormatString; }
        }

        protected string FormatValue(object value)
        {
            if (value == null || value == DBNull.Value)
                return string.Empty;
            string format = EffectiveDisplayFormat;
            if (!string.IsNullOrEmpty(format))
            {
                if (format.Contains("{0"))
                    return string.Format(CultureInfo.CurrentCulture, format, value);
                IFormattable formattable = value as IFormattable;
                if (formattable != null)
                    return formattable.ToString(format, CultureInfo.CurrentCulture);
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        // A value the user enters is offered to EditValueChanging first; a handler that sets Handled refuses it.
        protected bool AcceptEditValue(object value)
        {
            if (EditValueChanging == null || Equals(value, EditValue))
                return true;
            EditValueChangingEventArgs args = new EditValueChangingEventArgs(EditValue, value);
            EditValueChanging(this, args);
            return !args.Handled;
        }

        protected virtual void OnEditValueChanged(object oldValue, object newValue)
        {
            EditValueChanged?.Invoke(this, new EditValueChangedEventArgs(oldValue, newValue));
        }

        protected virtual void OnFormatChanged()
        {
        }

        // Leaving the editor validates its value.
        protected override void OnLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnLostKeyboardFocus(e);
            DoValidate();
        }

        // Runs the Validate handlers on the current value; false when one of them finds it invalid.
        protected bool DoValidate()
        {
            ValidationEventArgs args = new ValidationEventArgs(EditValue);
            Validate?.Invoke(this, args);
            return args.IsValid;
        }

        // No error is shown, so there is none to clear.
        public void ClearError()
        {
        }
    }

    public class TextEditBase : BaseEdit
    {
        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register("Text", typeof(string), typeof(TextEditBase),
                new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                    (d, e) => ((TextEditBase)d).OnTextChanged((string)e.NewValue)));
        public static readonly DependencyProperty AcceptsReturnProperty =
            DependencyProperty.Register("AcceptsReturn", typeof(bool), typeof(TextEditBase));
        public static readonly DependencyProperty TextWrappingProperty =
            DependencyProperty.Register("TextWrapping", typeof(TextWrapping), typeof(TextEditBase));
        public static readonly DependencyProperty MaskProperty =
            DependencyProperty.Register("Mask", typeof(string), typeof(TextEditBase),
                new FrameworkPropertyMetadata(null, (d, e) => ((TextEditBase)d).OnFormatChanged()));
        public static readonly DependencyProperty MaskTypeProperty =
            DependencyProperty.Register("MaskType", typeof(MaskType), typeof(TextEditBase),
                new FrameworkPropertyMetadata(MaskType.None, (d, e) => ((TextEditBase)d).OnFormatChanged()));
        public static readonly DependencyProperty MaskUseAsDisplayFormatProperty =
            DependencyProperty.Register("MaskUseAsDisplayFormat", typeof(bool), typeof(TextEditBase),
                new FrameworkPropertyMetadata(false, (d, e) => ((TextEditBase)d).OnFormatChanged()));

        private bool syncing;

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public bool AcceptsReturn
        {
            get { return (bool)GetValue(AcceptsReturnProperty); }
            set { SetValue(AcceptsReturnProperty, value); }
        }

        public TextWrapping TextWrapping
        {
            get { return (TextWrapping)GetValue(TextWrappingProperty); }
            set { SetValue(TextWrappingProperty, value); }
        }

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

        protected override string EffectiveDisplayFormat
        {
            get
            {
                if (MaskUseAsDisplayFormat && !string.IsNullOrEmpty(Mask)
                    && (MaskType == MaskType.Numeric || MaskType == MaskType.DateTime || MaskType == MaskType.DateTimeAdvancingCaret))
                    return Mask;
                return base.EffectiveDisplayFormat;
            }
        }

        protected override void OnEditValueChanged(object oldValue, object newValue)
        {
            SyncText();
            base.OnEditValueChanged(oldValue, newValue);
        }

        protected override void OnFormatChanged()
        {
            SyncText();
        }

        protected void SyncText()
        {
            if (syncing)
                return;
            syncing = true;
            try { Text = DisplayText; }
            finally { syncing = false; }
        }

        // Text entered into the editor becomes its value, unless EditValueChanging refuses it.
        private void OnTextChanged(string text)
        {
            if (syncing)
                return;
            object value = ParseText(text);
            if (!AcceptEditValue(value))
            {
                SyncText();
                return;
            }
            syncing = true;
            try { EditValue = value; }
            finally { syncing = false; }
        }

        // The value typed text stands for.
        protected virtual object ParseText(string text)
        {
            if (string.IsNullOrEmpty(text))
                return MaskType == MaskType.None || MaskType == MaskType.Simple || MaskType == MaskType.Regular || MaskType == MaskType.RegEx ? (object)text : null;
            if (MaskType == MaskType.Numeric)
            {
                decimal number;
                if (decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out number))
                    return number;
            }
            else if (MaskType == MaskType.DateTime || MaskType == MaskType.DateTimeAdvancingCaret)
            {
                DateTime date;
                if (!string.IsNullOrEmpty(Mask) && DateTime.TryParseExact(text, Mask, CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
                    return date;
                if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
                    return date;
            }
            return text;
        }

        // The text as it stands in the editor.
        public string EditText
        {
            get { return Text; }
        }

        /// <summary>
        /// These are plain stored numbers, not linked to any text box. In the library they track
        /// the selection in the editor.
        /// </summary>
        public int SelectionStart { get; set; }
        public int SelectionLength { get; set; }

        public int CaretIndex
        {
            get { return SelectionStart + SelectionLength; }
            set
            {
                SelectionStart = Math.Max(0, Math.Min(value, (Text ?? string.Empty).Length));
                SelectionLength = 0;
            }
        }

        public void Select(int start, int length)
        {
            int textLength = (Text ?? string.Empty).Length;
            SelectionStart = Math.Max(0, Math.Min(start, textLength));
            SelectionLength = Math.Max(0, Math.Min(length, textLength - SelectionStart));
        }
    }

    public class TextEdit : TextEditBase
    {
    }

    public class ButtonEdit : TextEdit
    {
        public static readonly DependencyProperty AllowDefaultButtonProperty =
            DependencyProperty.Register("AllowDefaultButton", typeof(bool?), typeof(ButtonEdit));
        public static readonly DependencyProperty IsTextEditableProperty =
            DependencyProperty.Register("IsTextEditable", typeof(bool?), typeof(ButtonEdit));

        public ButtonEdit()
        {
            Buttons = new ButtonInfoCollection();
        }

        public ButtonInfoCollection Buttons { get; }

        public bool? AllowDefaultButton
        {
            get { return (bool?)GetValue(AllowDefaultButtonProperty); }
            set { SetValue(AllowDefaultButtonProperty, value); }
        }

        public bool? IsTextEditable
        {
            get { return (bool?)GetValue(IsTextEditableProperty); }
            set { SetValue(IsTextEditableProperty, value); }
        }
    }

    public class PopupBaseEdit : ButtonEdit
    {
        public static readonly DependencyProperty IsPopupOpenProperty =
            DependencyProperty.Register("IsPopupOpen", typeof(bool), typeof(PopupBaseEdit));

        public bool IsPopupOpen
        {
            get { return (bool)GetValue(IsPopupOpenProperty); }
            set { SetValue(IsPopupOpenProperty, value); }
        }

        public void ShowPopup()
        {
            // This only sets the flag and no popup appears, unlike the library, which opens the
            // editor's dropdown.
            IsPopupOpen = true;
        }
    }

    public class ListItemCollection : ObservableCollection<object>
    {
    }

    // Items from ItemsSource (or Items); EditValue holds the ValueMember of the selected item.
    [ContentProperty("Items")]
    public class LookUpEditBase : PopupBaseEdit
    {
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register("ItemsSource", typeof(object), typeof(LookUpEditBase),
                new FrameworkPropertyMetadata(null, (d, e) => ((LookUpEditBase)d).SelectByEditValue()));
        public static readonly DependencyProperty DisplayMemberProperty =
            DependencyProperty.Register("DisplayMember", typeof(string), typeof(LookUpEditBase),
                new FrameworkPropertyMetadata(null, (d, e) => ((LookUpEditBase)d).SyncText()));
        public static readonly DependencyProperty ValueMemberProperty =
            DependencyProperty.Register("ValueMember", typeof(string), typeof(LookUpEditBase),
                new FrameworkPropertyMetadata(null, (d, e) => ((LookUpEditBase)d).SelectByEditValue()));
        public static readonly DependencyProperty SelectedIndexProperty =
            DependencyProperty.Register("SelectedIndex", typeof(int), typeof(LookUpEditBase),
                new FrameworkPropertyMetadata(-1, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                    (d, e) => ((LookUpEditBase)d).OnSelectedIndexChanged((int)e.NewValue)));
        public static readonly DependencyProperty SelectedItemProperty =
            DependencyProperty.Register("SelectedItem", typeof(object), typeof(LookUpEditBase),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                    (d, e) => ((LookUpEditBase)d).OnSelectedItemChanged(e.NewValue)));

        private bool selecting;

        public LookUpEditBase()
        {
            Items = new ListItemCollection();
            Items.CollectionChanged += (s, e) => SelectByEditValue();
        }

        public ListItemCollection Items { get; }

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

        public int SelectedIndex
        {
            get { return (int)GetValue(SelectedIndexProperty); }
            set { SetValue(SelectedIndexProperty, value); }
        }

        public object SelectedItem
        {
            get { return GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }

        public event RoutedEventHandler SelectedIndexChanged;

        // The items the editor offers, in order.
        internal IList GetItems()
        {
            object source = ItemsSource;
            if (source == null)
                return Items;
            IListSource listSource = source as IListSource;
            if (listSource != null)
                return listSource.GetList();
            IList list = source as IList;
            if (list != null)
                return list;
            List<object> items = new List<object>();
            IEnumerable enumerable = source as IEnumerable;
            if (enumerable != null)
                foreach (object item in enumerable)
                    items.Add(item);
            return items;
        }

        internal static object GetMember(object item, string member)
        {
            ContentControl contentItem = item as ContentControl;
            if (contentItem != null)
                item = contentItem.Content;
            if (item == null || string.IsNullOrEmpty(member))
                return item;
            PropertyDescriptor property = TypeDescriptor.GetProperties(item).Find(member, false);
            return property == null ? null : property.GetValue(item);
        }

        private object GetValueFromItem(object item)
        {
            return GetMember(item, ValueMember);
        }

        private object GetDisplayValueFromItem(object item)
        {
            return GetMember(item, DisplayMember);
        }

        protected override string DisplayText
        {
            get
            {
                object item = SelectedItem;
                if (item == null)
                    return base.DisplayText;
                return FormatValue(GetDisplayValueFromItem(item));
            }
        }

        protected override object ParseText(string text)
        {
            IList items = GetItems();
            for (int i = 0; i < items.Count; i++)
                if (string.Equals(FormatValue(GetDisplayValueFromItem(items[i])), text))
                    return GetValueFromItem(items[i]);
            return base.ParseText(text);
        }

        private static bool SameValue(object a, object b)
        {
            if (Equals(a, b))
                return true;
            if (a == null || b == null || a == DBNull.Value || b == DBNull.Value)
                return false;
            return string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture));
        }

        protected override void OnEditValueChanged(object oldValue, object newValue)
        {
            SelectByEditValue();
            base.OnEditValueChanged(oldValue, newValue);
        }

        private void SelectByEditValue()
        {
            if (selecting)
                return;
            IList items = GetItems();
            int index = -1;
            object value = EditValue;
            if (value != null && value != DBNull.Value)
                for (int i = 0; i < items.Count; i++)
                    if (SameValue(GetValueFromItem(items[i]), value))
                    {
                        index = i;
                        break;
                    }
            Select(index, items, false);
        }

        private void OnSelectedIndexChanged(int index)
        {
            if (selecting)
                return;
            Select(index, GetItems(), true);
        }

        private void OnSelectedItemChanged(object item)
        {
            if (selecting)
                return;
            IList items = GetItems();
            Select(item == null ? -1 : items.IndexOf(item), items, true);
        }

        // Selects the item at index; a selection made by index or item sets EditValue to its value.
        private void Select(int index, IList items, bool setValue)
        {
            int oldIndex = SelectedIndex;
            object item = index >= 0 && index < items.Count ? items[index] : null;
            if (item == null)
                index = -1;
            selecting = true;
            try
            {
                SelectedIndex = index;
                SelectedItem = item;
                if (setValue)
                    EditValue = item == null ? null : GetValueFromItem(item);
                SyncText();
            }
            finally
            {
                selecting = false;
            }
            if (oldIndex != index)
                SelectedIndexChanged?.Invoke(this, new RoutedEventArgs());
        }
    }

    public class ComboBoxEdit : LookUpEditBase
    {
    }

    public class ComboBoxEditItem : ContentControl
    {
        public override string ToString()
        {
            return Convert.ToString(Content, CultureInfo.CurrentCulture);
        }
    }

    // EditValue holds a DateTime (or null); DateTime gives it typed, DateTime.MinValue for none.
    public class DateEdit : PopupBaseEdit
    {
        public static readonly DependencyProperty DateTimeProperty =
            DependencyProperty.Register("DateTime", typeof(DateTime), typeof(DateEdit),
                new FrameworkPropertyMetadata(DateTime.MinValue, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                    (d, e) => ((DateEdit)d).OnDateTimeChanged((DateTime)e.NewValue)));

        private bool dateSync;

        public DateEdit()
        {
            MaskType = MaskType.DateTime;
        }

        public DateTime DateTime
        {
            get { return (DateTime)GetValue(DateTimeProperty); }
            set { SetValue(DateTimeProperty, value); }
        }

        protected override string EffectiveDisplayFormat
        {
            get { return string.IsNullOrEmpty(base.EffectiveDisplayFormat) ? "d" : base.EffectiveDisplayFormat; }
        }

        private void OnDateTimeChanged(DateTime value)
        {
            if (!dateSync)
                EditValue = value;
        }

        protected override void OnEditValueChanged(object oldValue, object newValue)
        {
            string text = newValue as string;
            if (text != null)
            {
                object parsed = ParseText(text);
                if (parsed is DateTime)
                {
                    EditValue = parsed;
                    return;
                }
            }
            dateSync = true;
            try { DateTime = newValue is DateTime ? (DateTime)newValue : DateTime.MinValue; }
            finally { dateSync = false; }
            base.OnEditValueChanged(oldValue, newValue);
        }
    }

    public class PasswordBoxEdit : TextEditBase
    {
        public string Password
        {
            get { return Text; }
            set { Text = value; }
        }
    }

    // EditValue holds the picture; Source gives it as an ImageSource.
    public class ImageEdit : BaseEdit
    {
        public static readonly DependencyProperty SourceProperty =
            DependencyProperty.Register("Source", typeof(ImageSource), typeof(ImageEdit),
                new FrameworkPropertyMetadata(null, (d, e) => ((ImageEdit)d).EditValue = e.NewValue));
        public static readonly DependencyProperty ShowMenuProperty =
            DependencyProperty.Register("ShowMenu", typeof(bool), typeof(ImageEdit), new FrameworkPropertyMetadata(true));

        public ImageSource Source
        {
            get { return (ImageSource)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }

        public bool ShowMenu
        {
            get { return (bool)GetValue(ShowMenuProperty); }
            set { SetValue(ShowMenuProperty, value); }
        }

        public bool HasImage
        {
            get { return Source != null; }
        }

        public void Clear()
        {
            Source = null;
        }

        protected override void OnEditValueChanged(object oldValue, object newValue)
        {
            ImageSource source = newValue as ImageSource;
            if (source != null || newValue == null)
                Source = source;
            base.OnEditValueChanged(oldValue, newValue);
        }
    }
}
