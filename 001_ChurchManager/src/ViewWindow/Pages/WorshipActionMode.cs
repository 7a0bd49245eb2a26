namespace ChurchManager.ViewWindow.Pages
{
    /// <summary>
    /// 심방 상세 패널의 동작 구분
    /// </summary>
    public enum WorshipActionMode : int
    {
        New = 0,
        Edit = 1
    }
}
