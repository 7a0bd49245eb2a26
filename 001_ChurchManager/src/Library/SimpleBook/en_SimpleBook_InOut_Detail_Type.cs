namespace ChurchManager.Library.SimpleBook
{
    /// <summary>
    /// Slots of the sum array that f_SimpleBook_Statics_DateFrom_InOut returns: [0] all income,
    /// [3] all expense.
    /// </summary>
    public enum en_SimpleBook_InOut_Detail_Type
    {
        e_InCome_AllSUM = 0,
        e_Expose_AllSUM = 3,
    }
}
