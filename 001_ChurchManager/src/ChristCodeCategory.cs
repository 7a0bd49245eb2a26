namespace ChurchManager
{
    /// <summary>
    /// 교인 코드 분류의 상위 코드 (CHRIST_CODE.CD_SEQ)
    /// </summary>
    public enum ChristCodeCategory : int
    {
        CM_DUTY = 1486,
        CM_GRADE = 1487
    }
}
