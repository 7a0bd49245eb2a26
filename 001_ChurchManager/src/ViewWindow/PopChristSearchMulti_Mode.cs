namespace ChurchManager.ViewWindow
{
    /// <summary>
    /// 교인 다중검색 팝업의 호출 구분
    /// </summary>
    public enum PopChristSearchMulti_Mode : int
    {
        Christian = 0,
        CellGroupService = 1,
        OrgMemberAndDepart = 2
    }
}
