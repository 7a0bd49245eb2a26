/*
 * Names the grid or tree actions as fixed numbers, from None at 0 to ButtonDown at 8.
 */
namespace ChurchManager
{
    public enum ChurchGridTreeAction : int
    {
        None = 0,
        DataGet = 1,
        AutoFocus = 2,
        RowChange = 3,
        ColumnChange = 4,
        MouseUp = 5,
        TouchUp = 6,
        ButtonUP = 7,
        ButtonDown = 8
    }
}
