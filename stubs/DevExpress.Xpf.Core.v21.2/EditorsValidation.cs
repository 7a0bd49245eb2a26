// Stands in for DevExpress WPF controls: the kind of a validation error the editors and grid report.
namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType
    {
        None,
        Warning,
        Critical
    }
}
