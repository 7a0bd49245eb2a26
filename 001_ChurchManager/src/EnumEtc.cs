/*
 * Declares small fixed code sets: a zip code search mode with a single member, the data server
 * kinds from None at 0 to WebREST at 6, and the message types.
 */
namespace ChurchManager
{
    //1,1,1.7
    public enum EmZipCodeSearch : int
    {
        Nomal = 0
    }

    public enum DataServerType : int
    {
        None=0,
        FbEmbed=1,
        FbEmbed_Demo=2,
        FbIpNetworkConfig=3,
        FbNetwork=4,
        FbIpNetwork=5,
        WebREST=6
        

    }

    //1.1.1.8
    public enum EmMunJaType : int
    {
        /// <summary>
        ///단문메시지 
        /// </summary>
        sms = 0,
        /// <summary>
        /// 장문메시지
        /// </summary>
        lms = 1,
        /// <summary>
        /// 대량메시지
        /// </summary>
        mms = 2

    }
}
