// Stands in for DevExpress WPF controls: the grid control, which keeps its rows, focus and selection over its ItemsSource.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace DevExpress.Xpf.Grid
{
    public enum AutoGenerateColumnsMode
    {
        None,
        AddNew,
        KeepOld,
        RemoveOld
    }

    public enum MultiSelectMode
    {
        None,
        Row,
        Cell,
        MultipleRow
    }

    // Rows are the items of the ItemsSource's list (a DataTable's DefaultView, a DataView or a list),
    // in list order; a row handle is the row's index in that list.
    public abstract class DataControlBase : Control
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        public const int AutoFilterRowHandle = int.MinValue + 2;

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
                    (d, e) => ((DataControlBase)d).OnSelectedItemChanged(e.OldValue, e.NewValue)));
        public static readonly DependencyProperty SelectionModeProperty =
            DependencyProperty.Register("SelectionMode", typeof(MultiSelectMode), typeof(DataControlBase));
        public static readonly DependencyProperty AutoGenerateColumnsProperty =
            DependencyProperty.Register("AutoGenerateColumns", typeof(AutoGenerateColumnsMode), typeof(DataControlBase));

        private IList list = new object[0];
        private IBindingList boundList;
        private readonly ObservableCollection<object> selectedItems = new ObservableCollection<object>();
        private object newRow;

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

        public IList SelectedItems
        {
            get { return selectedItems; }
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

        public abstract DataViewBase DataView { get; }

        // The columns, those in bands included.
        internal virtual IList<GridColumn> AllColumns
        {
            get { return Columns; }
        }

        public ColumnBase CurrentColumn
        {
            get { return DataView == null ? null : DataView.FocusedColumn; }
            set { if (DataView != null) DataView.FocusedColumn = value; }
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
            if (boundList != null)
                boundList.ListChanged -= OnListChanged;
            newRow = null;
            list = ToList(ItemsSource);
            boundList = list as IBindingList;
            if (boundList != null)
                boundList.ListChanged += OnListChanged;
            if (AutoGenerateColumns != AutoGenerateColumnsMode.None)
                GenerateColumns();
            selectedItems.Clear();
            if (DataView != null)
                DataView.OnDataChanged(true);
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded && newRow != null && e.NewIndex < list.Count && ReferenceEquals(list[e.NewIndex], newRow))
                return;
            if (DataView != null)
                DataView.OnDataChanged(false);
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
            if (AutoGenerateColumns == AutoGenerateColumnsMode.RemoveOld)
                Columns.Clear();
            foreach (PropertyDescriptor property in properties)
                if (Columns[property.Name] == null)
                    Columns.Add(new GridColumn { FieldName = property.Name, Header = property.DisplayName });
        }

        // Row handles in the order the rows are shown.
        internal virtual IList<int> GetVisibleRowHandles()
        {
            int[] handles = new int[list.Count];
            for (int i = 0; i < handles.Length; i++)
                handles[i] = i;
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

        public int GetRowVisibleIndexByHandle(int rowHandle)
        {
            return GetVisibleRowHandles().IndexOf(rowHandle);
        }

        public int GetRowHandleByListIndex(int listIndex)
        {
            return listIndex >= 0 && listIndex < list.Count ? listIndex : InvalidRowHandle;
        }

        public int GetListIndexByRowHandle(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < list.Count ? rowHandle : -1;
        }

        public bool IsValidRowHandle(int rowHandle)
        {
            return (rowHandle >= 0 && rowHandle < list.Count) || (rowHandle == NewItemRowHandle && newRow != null);
        }

        // No grouping is kept, so no handle is a group row's.
        public bool IsGroupRowHandle(int rowHandle)
        {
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

        public object GetCellValue(int rowHandle, ColumnBase column)
        {
            return column == null ? null : GetCellValue(rowHandle, column.FieldName);
        }

        public void SetCellValue(int rowHandle, string fieldName, object value)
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
            return DataView == null ? null : GetRow(DataView.FocusedRowHandle);
        }

        public object GetFocusedValue()
        {
            return DataView == null ? null : GetCellValue(DataView.FocusedRowHandle, DataView.FocusedColumn);
        }

        public object GetFocusedRowCellValue(string fieldName)
        {
            return DataView == null ? null : GetCellValue(DataView.FocusedRowHandle, fieldName);
        }

        public object GetFocusedRowCellValue(ColumnBase column)
        {
            return DataView == null ? null : GetCellValue(DataView.FocusedRowHandle, column);
        }

        public void SetFocusedRowCellValue(string fieldName, object value)
        {
            if (DataView != null)
                SetCellValue(DataView.FocusedRowHandle, fieldName, value);
        }

        public void SetFocusedRowCellValue(ColumnBase column, object value)
        {
            if (DataView != null)
                SetCellValue(DataView.FocusedRowHandle, column, value);
        }

        // Re-reads the rows of the ItemsSource.
        public void RefreshData()
        {
            if (DataView != null)
                DataView.OnDataChanged(false);
        }

        public void SelectItem(int rowHandle)
        {
            object row = GetRow(rowHandle);
            if (row != null && !selectedItems.Contains(row))
                selectedItems.Add(row);
        }

        public void UnselectItem(int rowHandle)
        {
            selectedItems.Remove(GetRow(rowHandle));
        }

        public void UnselectAll()
        {
            selectedItems.Clear();
        }

        public int[] GetSelectedRowHandles()
        {
            List<int> handles = new List<int>();
            foreach (object item in selectedItems)
            {
                int handle = FindRow(item);
                if (handle != InvalidRowHandle)
                    handles.Add(handle);
            }
            return handles.ToArray();
        }

        // Starts a new row in the list (the new item row) and focuses it.
        internal bool BeginNewRow()
        {
            if (newRow != null)
                return true;
            IBindingList bindingList = list as IBindingList;
            if (bindingList == null || !bindingList.AllowNew)
                return false;
            newRow = bindingList.AddNew();
            return newRow != null;
        }

        internal void EndNewRow(bool commit)
        {
            object row = newRow;
            newRow = null;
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
            CurrentItem = row;
            if (SelectionMode == MultiSelectMode.None || SelectionMode == MultiSelectMode.Row)
                SelectedItem = row;
        }

        private void FocusItem(object item)
        {
            if (DataView == null || item == null)
                return;
            int handle = FindRow(item);
            if (handle != InvalidRowHandle)
                DataView.FocusedRowHandle = handle;
        }

        private void OnSelectedItemChanged(object oldItem, object newItem)
        {
            if (SelectionMode == MultiSelectMode.None || SelectionMode == MultiSelectMode.Row)
            {
                selectedItems.Clear();
                if (newItem != null)
                    selectedItems.Add(newItem);
            }
            FocusItem(newItem);
            SelectedItemChanged?.Invoke(this, new SelectedItemChangedEventArgs(oldItem, newItem));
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

        public override DataViewBase DataView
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

        internal override IList<int> GetVisibleRowHandles()
        {
            TreeListView treeView = View as TreeListView;
            return treeView != null ? treeView.GetVisibleRowHandles() : base.GetVisibleRowHandles();
        }
    }

    public class RowControl : Control
    {
    }
}
