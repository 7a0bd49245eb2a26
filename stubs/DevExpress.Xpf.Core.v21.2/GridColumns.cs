// Stands in for DevExpress WPF controls: grid columns and bands.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Markup;
using DevExpress.Utils;
using DevExpress.Xpf.Editors.Settings;

namespace DevExpress.Xpf.Grid
{
    // A column width: a number of pixels, or "*" for a share of the free space.
    [TypeConverter(typeof(GridColumnWidthConverter))]
    public struct GridColumnWidth
    {
        public GridColumnWidth(double value, GridColumnUnitType unitType)
        {
            Value = value;
            UnitType = unitType;
        }

        public double Value { get; private set; }
        public GridColumnUnitType UnitType { get; private set; }

        public bool IsStar
        {
            get { return UnitType == GridColumnUnitType.Star; }
        }

        public static implicit operator GridColumnWidth(double value)
        {
            return new GridColumnWidth(value, GridColumnUnitType.Pixel);
        }

        public override string ToString()
        {
            return IsStar ? (Value == 1 ? "*" : Value.ToString(CultureInfo.InvariantCulture) + "*") : Value.ToString(CultureInfo.InvariantCulture);
        }
    }

    public enum GridColumnUnitType
    {
        Pixel,
        Star
    }

    public class GridColumnWidthConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || sourceType == typeof(double) || sourceType == typeof(int) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string text = value as string;
            if (text == null)
                return new GridColumnWidth(Convert.ToDouble(value, CultureInfo.InvariantCulture), GridColumnUnitType.Pixel);
            text = text.Trim();
            if (text.EndsWith("*"))
            {
                string number = text.Substring(0, text.Length - 1);
                return new GridColumnWidth(number.Length == 0 ? 1 : double.Parse(number, CultureInfo.InvariantCulture), GridColumnUnitType.Star);
            }
            return new GridColumnWidth(double.Parse(text, CultureInfo.InvariantCulture), GridColumnUnitType.Pixel);
        }
    }

    public class BaseColumn : FrameworkContentElement
    {
        public static readonly DependencyProperty FieldNameProperty =
            DependencyProperty.Register("FieldName", typeof(string), typeof(BaseColumn));

        public string FieldName
        {
            get { return (string)GetValue(FieldNameProperty); }
            set { SetValue(FieldNameProperty, value); }
        }
    }

    public class ColumnBase : BaseColumn
    {
        public static readonly DependencyProperty HeaderProperty =
            DependencyProperty.Register("Header", typeof(object), typeof(ColumnBase));
        public static readonly DependencyProperty WidthProperty =
            DependencyProperty.Register("Width", typeof(GridColumnWidth), typeof(ColumnBase),
                new FrameworkPropertyMetadata(new GridColumnWidth(double.NaN, GridColumnUnitType.Pixel)));
        public static readonly DependencyProperty AllowEditingProperty =
            DependencyProperty.Register("AllowEditing", typeof(DefaultBoolean), typeof(ColumnBase),
                new FrameworkPropertyMetadata(DefaultBoolean.Default));
        public static readonly DependencyProperty AllowSortingProperty =
            DependencyProperty.Register("AllowSorting", typeof(DefaultBoolean), typeof(ColumnBase),
                new FrameworkPropertyMetadata(DefaultBoolean.Default));
        public static readonly DependencyProperty ReadOnlyProperty =
            DependencyProperty.Register("ReadOnly", typeof(bool), typeof(ColumnBase));
        public static readonly DependencyProperty VisibleProperty =
            DependencyProperty.Register("Visible", typeof(bool), typeof(ColumnBase), new FrameworkPropertyMetadata(true));
        public static readonly DependencyProperty CellTemplateProperty =
            DependencyProperty.Register("CellTemplate", typeof(DataTemplate), typeof(ColumnBase));
        public static readonly DependencyProperty HeaderTemplateProperty =
            DependencyProperty.Register("HeaderTemplate", typeof(DataTemplate), typeof(ColumnBase));
        public static readonly DependencyProperty EditSettingsProperty =
            DependencyProperty.Register("EditSettings", typeof(BaseEditSettings), typeof(ColumnBase));

        public object Header
        {
            get { return GetValue(HeaderProperty); }
            set { SetValue(HeaderProperty, value); }
        }

        public GridColumnWidth Width
        {
            get { return (GridColumnWidth)GetValue(WidthProperty); }
            set { SetValue(WidthProperty, value); }
        }

        /// <summary>
        /// MinWidth is a plain property here, so it cannot be bound or styled, while DevExpress
        /// makes it a dependency property.
        /// </summary>
        public double MinWidth { get; set; }

        public DefaultBoolean AllowEditing
        {
            get { return (DefaultBoolean)GetValue(AllowEditingProperty); }
            set { SetValue(AllowEditingProperty, value); }
        }

        public DefaultBoolean AllowSorting
        {
            get { return (DefaultBoolean)GetValue(AllowSortingProperty); }
            set { SetValue(AllowSortingProperty, value); }
        }

        public bool ReadOnly
        {
            get { return (bool)GetValue(ReadOnlyProperty); }
            set { SetValue(ReadOnlyProperty, value); }
        }

        public bool Visible
        {
            get { return (bool)GetValue(VisibleProperty); }
            set { SetValue(VisibleProperty, value); }
        }

        public DataTemplate CellTemplate
        {
            get { return (DataTemplate)GetValue(CellTemplateProperty); }
            set { SetValue(CellTemplateProperty, value); }
        }

        public DataTemplate HeaderTemplate
        {
            get { return (DataTemplate)GetValue(HeaderTemplateProperty); }
            set { SetValue(HeaderTemplateProperty, value); }
        }

        public BaseEditSettings EditSettings
        {
            get { return (BaseEditSettings)GetValue(EditSettingsProperty); }
            set { SetValue(EditSettingsProperty, value); }
        }

        /// <summary>
        /// Nothing in this stub raises Validate, while in DevExpress the grid raises it when an
        /// edited cell value is validated.
        /// </summary>
        public event GridCellValidationEventHandler Validate;
    }

    public class GridColumn : ColumnBase
    {
        // The type of values an unbound column holds; Bound for a column of the ItemsSource.
        public DevExpress.Data.UnboundColumnType UnboundType { get; set; }
    }

    public class GridColumnCollection : ObservableCollection<GridColumn>
    {
        public GridColumn this[string fieldName]
        {
            get
            {
                foreach (GridColumn column in this)
                    if (column.FieldName == fieldName)
                        return column;
                return null;
            }
        }
    }

    /// <summary>
    /// A band holds only columns here, while DevExpress bands also have a Bands collection for
    /// nesting bands inside one another.
    /// </summary>
    [ContentProperty("Columns")]
    public class GridControlBand : FrameworkContentElement
    {
        public static readonly DependencyProperty HeaderProperty =
            DependencyProperty.Register("Header", typeof(object), typeof(GridControlBand));
        public static readonly DependencyProperty WidthProperty =
            DependencyProperty.Register("Width", typeof(GridColumnWidth), typeof(GridControlBand),
                new FrameworkPropertyMetadata(new GridColumnWidth(double.NaN, GridColumnUnitType.Pixel)));

        public GridControlBand()
        {
            Columns = new GridColumnCollection();
        }

        public GridColumnCollection Columns { get; }

        public object Header
        {
            get { return GetValue(HeaderProperty); }
            set { SetValue(HeaderProperty, value); }
        }

        public GridColumnWidth Width
        {
            get { return (GridColumnWidth)GetValue(WidthProperty); }
            set { SetValue(WidthProperty, value); }
        }
    }

    public class GridControlBandCollection : ObservableCollection<GridControlBand>
    {
    }
}
