/*
 * Declares ChkForlder, an empty public class in the ChurchManager namespace.
 */
namespace ChurchManager
{
    public class ChkForlder
    {
    }
}
