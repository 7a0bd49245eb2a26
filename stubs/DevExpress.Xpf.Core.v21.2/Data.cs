// Stands in for DevExpress WPF controls: data types shared by the grid.
namespace DevExpress.Data
{
    public enum UnboundColumnType
    {
        Bound,
        Integer
    }
}
