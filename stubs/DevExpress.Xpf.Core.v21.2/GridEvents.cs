// Stands in for DevExpress WPF controls: event arguments and handlers of the grid.
using System.Windows;
using DevExpress.Xpf.Editors;

namespace DevExpress.Xpf.Grid
{
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
    public delegate void FocusedRowHandleChangedEventHandler(object sender, FocusedRowHandleChangedEventArgs e);
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public delegate void ShowingEditorEventHandler(object sender, ShowingEditorEventArgs e);
    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);
    public delegate void GridCellValidationEventHandler(object sender, GridCellValidationEventArgs e);
    public delegate void GridRowValidationEventHandler(object sender, GridRowValidationEventArgs e);
    public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);
    public delegate void SelectedItemChangedEventHandler(object sender, SelectedItemChangedEventArgs e);
    public delegate void ColumnHeaderClickEventHandler(object sender, ColumnHeaderClickEventArgs e);

    public enum ExceptionMode
    {
        DisplayError,
        ThrowException,
        NoAction
    }

    public class RowEventArgs : RoutedEventArgs
    {
        public RowEventArgs(object row)
        {
            Row = row;
        }

        public object Row { get; private set; }
    }

    public class CellValueEventArgs : RowEventArgs
    {
        public CellValueEventArgs(object row, ColumnBase column, object value)
            : base(row)
        {
            Column = column;
            Value = value;
        }

        public ColumnBase Column { get; private set; }
        public object Value { get; private set; }
    }

    public class CellValueChangedEventArgs : CellValueEventArgs
    {
        public CellValueChangedEventArgs(object row, ColumnBase column, object value, object oldValue)
            : base(row, column, value)
        {
            OldValue = oldValue;
        }

        public object OldValue { get; private set; }
    }

    /// <summary>
    /// Only the new row is carried here; the DevExpress FocusedRowChangedEventArgs also gives the
    /// previously focused row as OldRow.
    /// </summary>
    public class FocusedRowChangedEventArgs : RoutedEventArgs
    {
        public FocusedRowChangedEventArgs(object newRow)
        {
            NewRow = newRow;
        }

        public object NewRow { get; private set; }
    }

    public class FocusedRowHandleChangedEventArgs : RoutedEventArgs
    {
    }

    public class FocusedColumnChangedEventArgs : RoutedEventArgs
    {
        public FocusedColumnChangedEventArgs(ColumnBase newColumn)
        {
            NewColumn = newColumn;
        }

        public ColumnBase NewColumn { get; private set; }
    }

    public class ShowingEditorEventArgs : RoutedEventArgs
    {
        public object Row { get; private set; }
        public bool Cancel { get; set; }
    }

    public class InitNewRowEventArgs : RoutedEventArgs
    {
        public InitNewRowEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; private set; }
    }

    public class GridRowValidationEventArgs : ValidationEventArgs
    {
        public GridRowValidationEventArgs(object value, int rowHandle, object row)
            : base(value)
        {
            RowHandle = rowHandle;
            Row = row;
        }

        public int RowHandle { get; private set; }
        public object Row { get; private set; }
    }

    public class GridCellValidationEventArgs : GridRowValidationEventArgs
    {
        public GridCellValidationEventArgs(object value, int rowHandle, object row, ColumnBase column)
            : base(value, rowHandle, row)
        {
            Column = column;
        }

        public ColumnBase Column { get; private set; }
    }

    public class InvalidRowExceptionEventArgs : RowEventArgs
    {
        public InvalidRowExceptionEventArgs(object row, string errorText)
            : base(row)
        {
            ErrorText = errorText;
            ExceptionMode = ExceptionMode.DisplayError;
        }

        public string ErrorText { get; set; }
        public string WindowCaption { get; set; }
        public ExceptionMode ExceptionMode { get; set; }
    }

    public class SelectedItemChangedEventArgs : RoutedEventArgs
    {
    }

    /// <summary>
    /// Column has a private setter, no constructor, and is never assigned, so it is always null in
    /// this stub, whereas DevExpress gives the clicked column.
    /// </summary>
    public class ColumnHeaderClickEventArgs : RoutedEventArgs
    {
        public ColumnBase Column { get; private set; }
    }
}

namespace DevExpress.Xpf.Grid.TreeList
{
    public delegate void TreeListCellValueChangedEventHandler(object sender, TreeListCellValueChangedEventArgs e);
    public delegate void TreeListShowingEditorEventHandler(object sender, TreeListShowingEditorEventArgs e);

    public class TreeListCellValueChangedEventArgs : CellValueChangedEventArgs
    {
        public TreeListCellValueChangedEventArgs(object row, ColumnBase column, object value, object oldValue)
            : base(row, column, value, oldValue)
        {
        }
    }

    public class TreeListShowingEditorEventArgs : ShowingEditorEventArgs
    {
    }
}
