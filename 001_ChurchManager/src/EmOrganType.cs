namespace ChurchManager
{
    /// <summary>
    /// 부서 담당 모드 등급을 나타냄.
    /// </summary>
    public enum EmOrganType : int
    {
        /// <summary>
        /// 부서담당자
        /// </summary>
        Admin = 749,
        /// <summary>
        /// 실무교육부서
        /// </summary>
        Local = 750,
        /// <summary>
        /// 사역부서
        /// </summary>
        Teaching = 751,
        /// <summary>
        /// 사역부서
        /// </summary>
        Service = 752
    }
}
