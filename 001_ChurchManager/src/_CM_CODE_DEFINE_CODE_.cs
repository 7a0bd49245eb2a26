namespace ChurchManager
{
    /// <summary>
    /// Parent code numbers (CD_PARENT_SEQ) of the code groups, as mChristCode_Select takes them.
    /// </summary>
    public enum _CM_CODE_DEFINE_CODE_ : int
    {
        // Family relations (A03: A0301 to A0306), the group the family lookup reads.
        P06_FAMILY_STATE = 1478
    }
}
