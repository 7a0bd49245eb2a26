// Stands in for DevExpress WPF controls: shared utility types.
namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        True,
        False,
        Default
    }
}
