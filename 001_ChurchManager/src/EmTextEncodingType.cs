/*
 * Numbers four text encoding kinds, from MD5 at 0 to AES128 at 3.
 */
namespace ChurchManager
{
    public enum EmTextEncodingType : int
    {

        /// <summary>
        /// MD5 로딩
        /// </summary>
        MD5 = 0,
        SHA5 = 1,

        SHA5_Add = 2,

        AES128 = 3
    }
}
