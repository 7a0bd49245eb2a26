/*
 * Casting a member to int gives the stored key value it stands for. The values are not contiguous,
 * so members cannot be used as array positions.
 */
namespace ChurchManager
{
    /// <summary>
    /// 교인 코드 정의 구분 (CHRIST_CODE.CD_CDD_FK)
    /// </summary>
    public enum EmCodeType : int
    {
        Christ_Gender = 1,
        Christ_ResidenceType = 4,
        Christ_Edu = 5,
        Christ_Married = 6,
        Main_Class_JOB_TYPE = 7,
        Main_Class = 8,
        Christ_Status = 9,
        Christ_Grade = 10,
        Christ_Duty = 11,
        Christ_Position = 12,
        Main_Class_SUB = 15,
        Christ_BirthType = 31
    }
}
