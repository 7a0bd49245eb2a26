// Stands in for DevExpress WPF controls: the grid's views (table and tree list), which keep the focused row and column.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Grid.TreeList;

namespace DevExpress.Xpf.Grid
{
    public enum GridViewNavigationStyle
    {
        Row,
        Cell
    }

    public enum NewItemRowPosition
    {
        None,
        Top,
        Bottom
    }

    public abstract class DataViewBase : Control
    {
        public static readonly DependencyProperty FocusedRowHandleProperty =
            DependencyProperty.Register("FocusedRowHandle", typeof(int), typeof(DataViewBase),
                new FrameworkPropertyMetadata(DataControlBase.InvalidRowHandle,
                    (d, e) => ((DataViewBase)d).OnFocusedRowHandleChanged((int)e.OldValue, (int)e.NewValue)));
        public static readonly DependencyProperty FocusedColumnProperty =
            DependencyProperty.Register("FocusedColumn", typeof(ColumnBase), typeof(DataViewBase),
                new FrameworkPropertyMetadata(null, (d, e) => ((DataViewBase)d).FocusedColumnChanged?.Invoke(d,
                    new FocusedColumnChangedEventArgs((ColumnBase)e.NewValue))));
        public static readonly DependencyProperty AllowEditingProperty =
            DependencyProperty.Register("AllowEditing", typeof(bool), typeof(DataViewBase), new FrameworkPropertyMetadata(true));
        public static readonly DependencyProperty ShowIndicatorProperty =
            DependencyProperty.Register("ShowIndicator", typeof(bool), typeof(DataViewBase), new FrameworkPropertyMetadata(true));
        public static readonly DependencyProperty NavigationStyleProperty =
            DependencyProperty.Register("NavigationStyle", typeof(GridViewNavigationStyle), typeof(DataViewBase),
                new FrameworkPropertyMetadata(GridViewNavigationStyle.Cell));
        public static readonly DependencyProperty RowStyleProperty =
            DependencyProperty.Register("RowStyle", typeof(Style), typeof(DataViewBase));

        private object focusedRow;
        private bool keepingFocus;

        internal DataControlBase DataControl { get; set; }

        public int FocusedRowHandle
        {
            get { return (int)GetValue(FocusedRowHandleProperty); }
            set { SetValue(FocusedRowHandleProperty, value); }
        }

        internal object FocusedRow
        {
            get { return DataControl == null ? null : DataControl.GetRow(FocusedRowHandle); }
        }

        public ColumnBase FocusedColumn
        {
            get { return (ColumnBase)GetValue(FocusedColumnProperty); }
            set { SetValue(FocusedColumnProperty, value); }
        }

        public bool AllowEditing
        {
            get { return (bool)GetValue(AllowEditingProperty); }
            set { SetValue(AllowEditingProperty, value); }
        }

        public bool ShowIndicator
        {
            get { return (bool)GetValue(ShowIndicatorProperty); }
            set { SetValue(ShowIndicatorProperty, value); }
        }

        public GridViewNavigationStyle NavigationStyle
        {
            get { return (GridViewNavigationStyle)GetValue(NavigationStyleProperty); }
            set { SetValue(NavigationStyleProperty, value); }
        }

        public Style RowStyle
        {
            get { return (Style)GetValue(RowStyleProperty); }
            set { SetValue(RowStyleProperty, value); }
        }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedRowHandleChangedEventHandler FocusedRowHandleChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;

        private void OnFocusedRowHandleChanged(int oldHandle, int newHandle)
        {
            if (keepingFocus)
                return;
            if (oldHandle == DataControlBase.NewItemRowHandle && DataControl != null && DataControl.PendingNewRow != null)
            {
                // Leaving the new item row puts the new row into the list; an invalid row keeps the focus.
                if (!CommitNewRow())
                {
                    keepingFocus = true;
                    try { FocusedRowHandle = oldHandle; }
                    finally { keepingFocus = false; }
                    return;
                }
            }
            FocusedRowHandleChanged?.Invoke(this, new FocusedRowHandleChangedEventArgs());
            UpdateFocusedRow();
        }

        // Raises FocusedRowChanged when the row object at the focus is another than before.
        internal void UpdateFocusedRow()
        {
            object oldRow = focusedRow;
            object newRow = FocusedRow;
            if (ReferenceEquals(oldRow, newRow))
                return;
            focusedRow = newRow;
            if (DataControl != null)
                DataControl.OnFocusedRowChanged(newRow);
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(newRow));
        }

        // The rows changed: a new source focuses its first row; otherwise the focus follows its row.
        internal void OnDataChanged(bool sourceReplaced)
        {
            if (DataControl == null)
                return;
            int handle;
            if (sourceReplaced || focusedRow == null)
                handle = DataControl.GetRowHandleByVisibleIndex(0);
            else if (FocusedRowHandle == DataControlBase.NewItemRowHandle)
                handle = FocusedRowHandle;
            else
            {
                handle = DataControl.FindRow(focusedRow);
                if (handle == DataControlBase.InvalidRowHandle)
                {
                    int count = DataControl.VisibleRowCount;
                    int visibleIndex = Math.Min(Math.Max(FocusedRowHandle, 0), count - 1);
                    handle = DataControl.GetRowHandleByVisibleIndex(visibleIndex);
                }
            }
            if (handle != FocusedRowHandle)
                FocusedRowHandle = handle;
            else
                UpdateFocusedRow();
        }

        public void MoveFirstRow()
        {
            if (DataControl != null)
                FocusedRowHandle = DataControl.GetRowHandleByVisibleIndex(0);
        }

        public void MoveLastRow()
        {
            if (DataControl != null)
                FocusedRowHandle = DataControl.GetRowHandleByVisibleIndex(DataControl.VisibleRowCount - 1);
        }

        public void MoveFocusedRow(int rowHandle)
        {
            FocusedRowHandle = rowHandle;
        }

        // Moves the focus to the next visible column, and on to the next row after the last one.
        public void MoveNextCell()
        {
            if (DataControl == null)
                return;
            List<ColumnBase> columns = new List<ColumnBase>();
            foreach (GridColumn column in DataControl.AllColumns)
                if (column.Visible)
                    columns.Add(column);
            if (columns.Count == 0)
                return;
            int index = FocusedColumn == null ? -1 : columns.IndexOf(FocusedColumn);
            if (index + 1 < columns.Count)
                FocusedColumn = columns[index + 1];
            else
            {
                int rowIndex = DataControl.GetRowVisibleIndexByHandle(FocusedRowHandle);
                if (rowIndex + 1 < DataControl.VisibleRowCount)
                {
                    FocusedRowHandle = DataControl.GetRowHandleByVisibleIndex(rowIndex + 1);
                    FocusedColumn = columns[0];
                }
            }
        }

        public void MoveNextRow()
        {
            MoveBy(1);
        }

        public void MovePrevRow()
        {
            MoveBy(-1);
        }

        private void MoveBy(int step)
        {
            if (DataControl == null)
                return;
            int index = DataControl.GetRowVisibleIndexByHandle(FocusedRowHandle) + step;
            if (index >= 0 && index < DataControl.VisibleRowCount)
                FocusedRowHandle = DataControl.GetRowHandleByVisibleIndex(index);
        }

        // Nothing is drawn, so a mouse event has no row or column under it of its own: a click lands
        // on the focused row and column.
        public int GetRowHandleByMouseEventArgs(MouseEventArgs e)
        {
            return FocusedRowHandle;
        }

        public ColumnBase GetColumnByMouseEventArgs(MouseEventArgs e)
        {
            return FocusedColumn;
        }

        // No in-place editor is ever open: closing one has nothing to do.
        public void CloseEditor()
        {
        }

        /// <summary>
        /// An empty body in this stub: no in-place editor opens, and ShowingEditor is never raised.
        /// In DevExpress, ShowEditor opens the editor of the focused cell.
        /// </summary>
        public void ShowEditor()
        {
        }

        // Ends the edit of the focused row: a new row is validated and put into the list.
        public bool CommitEditing()
        {
            if (FocusedRowHandle == DataControlBase.NewItemRowHandle && DataControl != null && DataControl.PendingNewRow != null)
            {
                object row = DataControl.PendingNewRow;
                if (!CommitNewRow())
                    return false;
                FocusedRowHandle = DataControl.FindRow(row);
                return true;
            }
            IEditableObject editable = FocusedRow as IEditableObject;
            if (editable != null)
                editable.EndEdit();
            return true;
        }

        public void CancelRowEdit()
        {
            if (DataControl == null)
                return;
            if (FocusedRowHandle == DataControlBase.NewItemRowHandle && DataControl.PendingNewRow != null)
            {
                DataControl.EndNewRow(false);
                UpdateFocusedRow();
                return;
            }
            IEditableObject editable = FocusedRow as IEditableObject;
            if (editable != null)
                editable.CancelEdit();
        }

        private bool CommitNewRow()
        {
            object row = DataControl.PendingNewRow;
            if (!ValidateRowCore(DataControlBase.NewItemRowHandle, row))
                return false;
            DataControl.EndNewRow(true);
            return true;
        }

        internal virtual bool ValidateRowCore(int rowHandle, object row)
        {
            return true;
        }

        // The shown rows' handles, in order.
        internal virtual IList<int> OrderRowHandles()
        {
            return DataControl.ListRowHandles();
        }
    }

    public abstract class GridViewBase : DataViewBase
    {
        public static readonly DependencyProperty ShowGroupPanelProperty =
            DependencyProperty.Register("ShowGroupPanel", typeof(bool), typeof(GridViewBase), new FrameworkPropertyMetadata(true));

        public bool ShowGroupPanel
        {
            get { return (bool)GetValue(ShowGroupPanelProperty); }
            set { SetValue(ShowGroupPanelProperty, value); }
        }

        /// <summary>
        /// GridViewBase is not partial and never invokes these events, so CellValueChanged,
        /// CellValueChanging, ShowingEditor and ValidateCell are never raised in this stub.
        /// DevExpress raises them as cells are edited and validated. ValidateRow,
        /// InvalidRowException and InitNewRow are raised here, but only around new rows.
        /// </summary>
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event ShowingEditorEventHandler ShowingEditor;
        public event InitNewRowEventHandler InitNewRow;
        public event GridRowValidationEventHandler ValidateRow;
        public event GridCellValidationEventHandler ValidateCell;
        public event InvalidRowExceptionEventHandler InvalidRowException;

        protected void RaiseInitNewRow()
        {
            InitNewRow?.Invoke(this, new InitNewRowEventArgs(DataControlBase.NewItemRowHandle));
        }

        internal override bool ValidateRowCore(int rowHandle, object row)
        {
            GridRowValidationEventArgs args = new GridRowValidationEventArgs(row, rowHandle, row);
            ValidateRow?.Invoke(this, args);
            if (args.IsValid)
                return true;
            string error = Convert.ToString(args.ErrorContent, CultureInfo.CurrentCulture);
            InvalidRowExceptionEventArgs invalid = new InvalidRowExceptionEventArgs(row, error);
            InvalidRowException?.Invoke(this, invalid);
            if (invalid.ExceptionMode == ExceptionMode.ThrowException)
                throw new InvalidOperationException(invalid.ErrorText);
            if (invalid.ExceptionMode == ExceptionMode.DisplayError)
                MessageBox.Show(invalid.ErrorText, invalid.WindowCaption ?? string.Empty);
            return false;
        }
    }

    public partial class TableView : GridViewBase
    {
        public static readonly DependencyProperty AutoWidthProperty =
            DependencyProperty.Register("AutoWidth", typeof(bool), typeof(TableView));
        public static readonly DependencyProperty NewItemRowPositionProperty =
            DependencyProperty.Register("NewItemRowPosition", typeof(NewItemRowPosition), typeof(TableView));

        public bool AutoWidth
        {
            get { return (bool)GetValue(AutoWidthProperty); }
            set { SetValue(AutoWidthProperty, value); }
        }

        public NewItemRowPosition NewItemRowPosition
        {
            get { return (NewItemRowPosition)GetValue(NewItemRowPositionProperty); }
            set { SetValue(NewItemRowPositionProperty, value); }
        }

        public void AddNewRow()
        {
            AddNewRow(true);
        }

        // Starts a new row in the new item row and raises InitNewRow for it; focusNewRow moves the focus
        // there. While a new row is pending, there is nothing to start.
        public void AddNewRow(bool focusNewRow)
        {
            if (DataControl == null || !DataControl.BeginNewRow())
                return;
            if (focusNewRow || FocusedRowHandle == DataControlBase.NewItemRowHandle)
            {
                if (FocusedRowHandle == DataControlBase.NewItemRowHandle)
                    UpdateFocusedRow();
                else
                    FocusedRowHandle = DataControlBase.NewItemRowHandle;
            }
            RaiseInitNewRow();
        }

        // Edits are made in the cells, never in an edit form: there is no form to close.
        public void CloseEditForm()
        {
        }
    }

    // Rows form a tree by KeyFieldName and ParentFieldName; the rows shown are the roots and the
    // children of expanded rows, in tree order.
    public class TreeListView : DataViewBase
    {
        public static readonly DependencyProperty KeyFieldNameProperty =
            DependencyProperty.Register("KeyFieldName", typeof(string), typeof(TreeListView),
                new FrameworkPropertyMetadata(null, (d, e) => ((TreeListView)d).OnTreeChanged()));
        public static readonly DependencyProperty ParentFieldNameProperty =
            DependencyProperty.Register("ParentFieldName", typeof(string), typeof(TreeListView),
                new FrameworkPropertyMetadata(null, (d, e) => ((TreeListView)d).OnTreeChanged()));
        public static readonly DependencyProperty AutoExpandAllNodesProperty =
            DependencyProperty.Register("AutoExpandAllNodes", typeof(bool), typeof(TreeListView),
                new FrameworkPropertyMetadata(false, (d, e) => ((TreeListView)d).OnTreeChanged()));

        private bool expanded;

        public string KeyFieldName
        {
            get { return (string)GetValue(KeyFieldNameProperty); }
            set { SetValue(KeyFieldNameProperty, value); }
        }

        public string ParentFieldName
        {
            get { return (string)GetValue(ParentFieldNameProperty); }
            set { SetValue(ParentFieldNameProperty, value); }
        }

        public bool AutoExpandAllNodes
        {
            get { return (bool)GetValue(AutoExpandAllNodesProperty); }
            set { SetValue(AutoExpandAllNodesProperty, value); }
        }

        /// <summary>
        /// TreeListView is not partial and never invokes these three events, so in this stub a cell
        /// change, an opening editor or a header click raises nothing, unlike the DevExpress tree
        /// list.
        /// </summary>
        public event TreeListCellValueChangedEventHandler CellValueChanged;
        public event TreeListShowingEditorEventHandler ShowingEditor;
        public event ColumnHeaderClickEventHandler ColumnHeaderClick;

        /// <summary>
        /// One flag expands or collapses every node at once; the stub keeps no expanded state per
        /// node, as DevExpress does. While AutoExpandAllNodes is true, OrderRowHandles still shows
        /// all children after CollapseAllNodes, because it tests expanded or AutoExpandAllNodes.
        /// </summary>
        public void ExpandAllNodes()
        {
            expanded = true;
            OnTreeChanged();
        }

        public void CollapseAllNodes()
        {
            expanded = false;
            OnTreeChanged();
        }

        private void OnTreeChanged()
        {
            if (DataControl == null)
                return;
            DataControl.InvalidateRows();
            OnDataChanged(false);
        }

        private static string KeyText(object value)
        {
            return value == null || value == DBNull.Value ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        internal override IList<int> OrderRowHandles()
        {
            List<int> result = new List<int>();
            DataControlBase data = DataControl;
            int count = data.DataList.Count;
            if (string.IsNullOrEmpty(KeyFieldName) || string.IsNullOrEmpty(ParentFieldName))
                return data.ListRowHandles();
            HashSet<string> keys = new HashSet<string>();
            for (int i = 0; i < count; i++)
            {
                string key = KeyText(data.GetCellValue(i, KeyFieldName));
                if (key != null)
                    keys.Add(key);
            }
            Dictionary<string, List<int>> children = new Dictionary<string, List<int>>();
            List<int> roots = new List<int>();
            for (int i = 0; i < count; i++)
            {
                if (data.IsPendingNewRow(i))
                    continue;
                string parent = KeyText(data.GetCellValue(i, ParentFieldName));
                if (parent == null || !keys.Contains(parent) || parent == KeyText(data.GetCellValue(i, KeyFieldName)))
                    roots.Add(i);
                else
                {
                    List<int> list;
                    if (!children.TryGetValue(parent, out list))
                        children[parent] = list = new List<int>();
                    list.Add(i);
                }
            }
            bool showChildren = expanded || AutoExpandAllNodes;
            HashSet<int> visited = new HashSet<int>();
            foreach (int root in roots)
                AddNode(root, data, children, showChildren, visited, result);
            return result;
        }

        private void AddNode(int handle, DataControlBase data, Dictionary<string, List<int>> children, bool showChildren, HashSet<int> visited, List<int> result)
        {
            if (!visited.Add(handle))
                return;
            result.Add(handle);
            List<int> list;
            string key = KeyText(data.GetCellValue(handle, KeyFieldName));
            if (showChildren && key != null && children.TryGetValue(key, out list))
                foreach (int child in list)
                    AddNode(child, data, children, showChildren, visited, result);
        }
    }
}
