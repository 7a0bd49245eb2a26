namespace ChurchManager
{
    /// <summary>
    /// 로그인 화면의 입력방식. local: 로컬 DB, ipnetwork: 사내 네트워크 DB, network: 온라인 DB
    /// </summary>
    public enum CmsLoginMode
    {
        local,
        ipnetwork,
        network
    }
}
