// Stands in for DevExpress WPF controls: the grid control, which keeps its rows, focus and selection over its ItemsSource.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace DevExpress.Xpf.Grid
{
    /// <summary>
    /// Lacks the KeepOld and RemoveOld modes of DevExpress; AddNew here only adds columns whose
    /// field name is not yet in Columns, and only when ItemsSource is set.
    /// </summary>
    public enum AutoGenerateColumnsMode
    {
        None,
        AddNew
    }

    /// <summary>
    /// Lacks the MultipleRow and Cell modes that DevExpress offers.
    /// </summary>
    public enum MultiSelectMode
    {
        None,
        Row
    }

    // Rows are the items of the ItemsSource's list (a DataTable's DefaultView, a DataView or a list),
    // in list order; a row handle is the row's index in that list.
    public abstract class DataControlBase : Control
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;

        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register("ItemsSource", typeof(object), typeof(DataControlBase),
                new FrameworkPropertyMetadata(null, (d, e) => ((DataControlBase)d).OnItemsSourceChanged()));
        public static readonly DependencyProperty CurrentItemProperty =
            DependencyProperty.Register("CurrentItem", typeof(object), typeof(DataControlBase),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                    (d, e) => ((DataControlBase)d).FocusItem(e.NewValue)));
        public static readonly DependencyProperty SelectedItemProperty =
            DependencyProperty.Register("SelectedItem", typeof(object), typeof(DataControlBase),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                    (d, e) => ((DataControlBase)d).OnSelectedItemChanged(e.NewValue)));
        /// <summary>
        /// Only stored here: selection is always the single SelectedItem, whatever the mode, while
        /// in DevExpress the Row mode lets several rows be selected at once.
        /// </summary>
        public static readonly DependencyProperty SelectionModeProperty =
            DependencyProperty.Register("SelectionMode", typeof(MultiSelectMode), typeof(DataControlBase));
        public static readonly DependencyProperty AutoGenerateColumnsProperty =
            DependencyProperty.Register("AutoGenerateColumns", typeof(AutoGenerateColumnsMode), typeof(DataControlBase));

        private IList list = new object[0];
        private IBindingList boundList;
        private INotifyCollectionChanged observedList;
        private object newRow;
        private IList<int> visibleRows;
        private bool followingFocus;

        protected DataControlBase()
        {
            Columns = new GridColumnCollection();
        }

        public GridColumnCollection Columns { get; }

        public object ItemsSource
        {
            get { return GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public object CurrentItem
        {
            get { return GetValue(CurrentItemProperty); }
            set { SetValue(CurrentItemProperty, value); }
        }

        public object SelectedItem
        {
            get { return GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }

        public MultiSelectMode SelectionMode
        {
            get { return (MultiSelectMode)GetValue(SelectionModeProperty); }
            set { SetValue(SelectionModeProperty, value); }
        }

        public AutoGenerateColumnsMode AutoGenerateColumns
        {
            get { return (AutoGenerateColumnsMode)GetValue(AutoGenerateColumnsProperty); }
            set { SetValue(AutoGenerateColumnsProperty, value); }
        }

        internal abstract DataViewBase ActiveView { get; }

        // The columns, those in bands included.
        internal virtual IList<GridColumn> AllColumns
        {
            get { return Columns; }
        }

        public ColumnBase CurrentColumn
        {
            get { return ActiveView == null ? null : ActiveView.FocusedColumn; }
            set { if (ActiveView != null) ActiveView.FocusedColumn = value; }
        }

        public event SelectedItemChangedEventHandler SelectedItemChanged;

        // The list the rows come from.
        internal IList DataList
        {
            get { return list; }
        }

        internal object PendingNewRow
        {
            get { return newRow; }
        }

        private static IList ToList(object source)
        {
            if (source == null)
                return new object[0];
            IListSource listSource = source as IListSource;
            if (listSource != null)
                return listSource.GetList();
            IList result = source as IList;
            if (result != null)
                return result;
            List<object> items = new List<object>();
            foreach (object item in (IEnumerable)source)
                items.Add(item);
            return items;
        }

        private void OnItemsSourceChanged()
        {
            visibleRows = null;
            if (boundList != null)
                boundList.ListChanged -= OnListChanged;
            if (observedList != null)
                observedList.CollectionChanged -= OnCollectionChanged;
            newRow = null;
            list = ToList(ItemsSource);
            boundList = list as IBindingList;
            observedList = boundList == null ? list as INotifyCollectionChanged : null;
            if (boundList != null)
                boundList.ListChanged += OnListChanged;
            if (observedList != null)
                observedList.CollectionChanged += OnCollectionChanged;
            if (AutoGenerateColumns != AutoGenerateColumnsMode.None)
                GenerateColumns();
            if (ActiveView != null)
                ActiveView.OnDataChanged(true);
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            visibleRows = null;
            if (e.ListChangedType == ListChangedType.ItemAdded && newRow != null && e.NewIndex < list.Count && ReferenceEquals(list[e.NewIndex], newRow))
                return;
            if (ActiveView != null)
                ActiveView.OnDataChanged(false);
        }

        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            RefreshData();
        }

        private void GenerateColumns()
        {
            PropertyDescriptorCollection properties = null;
            ITypedList typedList = list as ITypedList;
            if (typedList != null)
                properties = typedList.GetItemProperties(null);
            else if (list.Count > 0 && list[0] != null)
                properties = TypeDescriptor.GetProperties(list[0]);
            if (properties == null)
                return;
            foreach (PropertyDescriptor property in properties)
                if (Columns[property.Name] == null)
                    Columns.Add(new GridColumn { FieldName = property.Name, Header = property.DisplayName });
        }

        // A row being added stands in the list already; it is shown only as the new item row.
        internal bool IsPendingNewRow(int listIndex)
        {
            return newRow != null && ReferenceEquals(list[listIndex], newRow);
        }

        // Row handles in the order the rows are shown, kept until the rows or their order change.
        internal IList<int> GetVisibleRowHandles()
        {
            if (visibleRows == null)
                visibleRows = ActiveView == null ? ListRowHandles() : ActiveView.OrderRowHandles();
            return visibleRows;
        }

        internal void InvalidateRows()
        {
            visibleRows = null;
        }

        internal IList<int> ListRowHandles()
        {
            List<int> handles = new List<int>(list.Count);
            for (int i = 0; i < list.Count; i++)
                if (!IsPendingNewRow(i))
                    handles.Add(i);
            return handles;
        }

        public int VisibleRowCount
        {
            get { return GetVisibleRowHandles().Count; }
        }

        public int GetRowHandleByVisibleIndex(int visibleIndex)
        {
            IList<int> handles = GetVisibleRowHandles();
            return visibleIndex >= 0 && visibleIndex < handles.Count ? handles[visibleIndex] : InvalidRowHandle;
        }

        internal int GetRowVisibleIndexByHandle(int rowHandle)
        {
            return GetVisibleRowHandles().IndexOf(rowHandle);
        }

        public bool IsValidRowHandle(int rowHandle)
        {
            return (rowHandle >= 0 && rowHandle < list.Count) || (rowHandle == NewItemRowHandle && newRow != null);
        }

        // No grouping is kept, so no handle is a group row's.
        public bool IsGroupRowHandle(int rowHandle)
        {
            // DevExpress gives group rows negative handles and answers true for them; here even
            // such handles give false.
            return false;
        }

        public object GetRow(int rowHandle)
        {
            if (rowHandle == NewItemRowHandle)
                return newRow;
            return rowHandle >= 0 && rowHandle < list.Count ? list[rowHandle] : null;
        }

        internal int FindRow(object row)
        {
            if (row == null)
                return InvalidRowHandle;
            if (newRow != null && ReferenceEquals(row, newRow))
                return NewItemRowHandle;
            int index = list.IndexOf(row);
            return index < 0 ? InvalidRowHandle : index;
        }

        // The first row whose field holds the value.
        public int FindRowByValue(string fieldName, object value)
        {
            for (int i = 0; i < list.Count; i++)
            {
                object cell = GetCellValue(i, fieldName);
                if (Equals(cell, value) || (cell != null && value != null && cell != DBNull.Value
                    && string.Equals(Convert.ToString(cell, System.Globalization.CultureInfo.InvariantCulture), Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture))))
                    return i;
            }
            return InvalidRowHandle;
        }

        internal static PropertyDescriptor FindField(object row, string fieldName)
        {
            if (row == null || string.IsNullOrEmpty(fieldName))
                return null;
            return TypeDescriptor.GetProperties(row).Find(fieldName, false);
        }

        public object GetCellValue(int rowHandle, string fieldName)
        {
            object row = GetRow(rowHandle);
            PropertyDescriptor field = FindField(row, fieldName);
            return field == null ? null : field.GetValue(row);
        }

        internal object GetCellValue(int rowHandle, ColumnBase column)
        {
            return column == null ? null : GetCellValue(rowHandle, column.FieldName);
        }

        private void SetCellValue(int rowHandle, string fieldName, object value)
        {
            object row = GetRow(rowHandle);
            PropertyDescriptor field = FindField(row, fieldName);
            if (field == null)
                return;
            if (value == null && row is DataRowView)
                value = DBNull.Value;
            field.SetValue(row, value);
        }

        public void SetCellValue(int rowHandle, ColumnBase column, object value)
        {
            if (column != null)
                SetCellValue(rowHandle, column.FieldName, value);
        }

        public object GetFocusedRow()
        {
            return ActiveView == null ? null : GetRow(ActiveView.FocusedRowHandle);
        }

        public object GetFocusedValue()
        {
            return ActiveView == null ? null : GetCellValue(ActiveView.FocusedRowHandle, ActiveView.FocusedColumn);
        }

        public object GetFocusedRowCellValue(string fieldName)
        {
            return ActiveView == null ? null : GetCellValue(ActiveView.FocusedRowHandle, fieldName);
        }

        public void SetFocusedRowCellValue(ColumnBase column, object value)
        {
            if (ActiveView != null)
                SetCellValue(ActiveView.FocusedRowHandle, column, value);
        }

        // Re-reads the rows of the ItemsSource.
        public void RefreshData()
        {
            visibleRows = null;
            if (ActiveView != null)
                ActiveView.OnDataChanged(false);
        }

        public void UnselectAll()
        {
            SelectedItem = null;
        }

        // Starts a new row in the list, shown as the new item row until it is committed or cancelled;
        // false when a new row is pending already or the list takes none.
        internal bool BeginNewRow()
        {
            if (newRow != null)
                return false;
            IBindingList bindingList = list as IBindingList;
            if (bindingList == null || !bindingList.AllowNew)
                return false;
            newRow = bindingList.AddNew();
            visibleRows = null;
            return newRow != null;
        }

        internal void EndNewRow(bool commit)
        {
            object row = newRow;
            newRow = null;
            visibleRows = null;
            if (row == null)
                return;
            IEditableObject editable = row as IEditableObject;
            if (editable != null)
            {
                if (commit)
                    editable.EndEdit();
                else
                    editable.CancelEdit();
            }
            else if (!commit)
                list.Remove(row);
        }

        internal void OnFocusedRowChanged(object row)
        {
            followingFocus = true;
            try
            {
                CurrentItem = row;
                SelectedItem = row;
            }
            finally
            {
                followingFocus = false;
            }
        }

        // Setting CurrentItem focuses its row; null takes the focus off every row.
        private void FocusItem(object item)
        {
            if (ActiveView == null || followingFocus)
                return;
            int handle = item == null ? InvalidRowHandle : FindRow(item);
            if (handle != InvalidRowHandle || item == null)
                ActiveView.FocusedRowHandle = handle;
        }

        private void OnSelectedItemChanged(object newItem)
        {
            if (newItem != null)
                FocusItem(newItem);
            SelectedItemChanged?.Invoke(this, new SelectedItemChangedEventArgs());
        }
    }

    [ContentProperty("Columns")]
    public class GridControl : DataControlBase
    {
        public static readonly DependencyProperty ViewProperty =
            DependencyProperty.Register("View", typeof(DataViewBase), typeof(GridControl),
                new FrameworkPropertyMetadata(null, (d, e) => ((GridControl)d).OnViewChanged((DataViewBase)e.OldValue, (DataViewBase)e.NewValue)));

        public GridControl()
        {
            Bands = new GridControlBandCollection();
            View = new TableView();
        }

        public GridControlBandCollection Bands { get; }

        public DataViewBase View
        {
            get { return (DataViewBase)GetValue(ViewProperty); }
            set { SetValue(ViewProperty, value); }
        }

        internal override DataViewBase ActiveView
        {
            get { return View; }
        }

        private void OnViewChanged(DataViewBase oldView, DataViewBase newView)
        {
            if (oldView != null)
            {
                oldView.DataControl = null;
                RemoveLogicalChild(oldView);
            }
            InvalidateRows();
            if (newView != null)
            {
                AddLogicalChild(newView);
                newView.DataControl = this;
                newView.OnDataChanged(true);
            }
        }

        internal override IList<GridColumn> AllColumns
        {
            get
            {
                List<GridColumn> columns = new List<GridColumn>(Columns);
                foreach (GridControlBand band in Bands)
                    columns.AddRange(band.Columns);
                return columns;
            }
        }

    }

    /// <summary>
    /// An empty control here, while in DevExpress it is the element that shows a row's cells.
    /// </summary>
    public class RowControl : Control
    {
    }
}
