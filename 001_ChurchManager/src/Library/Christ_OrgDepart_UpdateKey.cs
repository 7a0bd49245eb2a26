/*
 * Describes one organization-row update, where TableName and OrgCode pick the table and row and
 * each other field carries a new value or null. The value-type fields are nullable so null stays
 * distinct from false or zero. D_Group1_Code is an object, so it can hold null, DBNull or a code.
 * The constructor sets every field to null.
 */
using System;

namespace ChurchManager.Library
{
    /// <summary>
    /// 조직정보 수정 키 : null 인 항목은 수정하지 않는다.
    /// </summary>
    public class Christ_OrgDepart_UpdateKey
    {
        //조직 테이블명
        public string TableName;
        //조직 코드 (CD_CODE)
        public string OrgCode;

        public string DNote;
        public bool? is_Organized;
        public int? D_MemberCnt;
        public bool? is_Dused;
        public string D_Id;
        public string D_Passwd;
        public bool? is_D01;
        public bool? is_D02;
        public bool? is_D03;
        public bool? is_D04;
        public bool? is_D05;
        public bool? is_D06;
        public bool? is_D07;
        public bool? is_D08;
        public bool? is_D09;
        //상위조직코드 : DBNull 이면 비운다
        public Object D_Group1_Code;

        /// <summary>
        /// After construction every field is null, so TableName and OrgCode have to be assigned
        /// before the key describes any row.
        /// </summary>
        public Christ_OrgDepart_UpdateKey()
        {
            TableName = null;
            OrgCode = null;
            DNote = null;
            is_Organized = null;
            D_MemberCnt = null;
            is_Dused = null;
            D_Id = null;
            D_Passwd = null;
            is_D01 = null;
            is_D02 = null;
            is_D03 = null;
            is_D04 = null;
            is_D05 = null;
            is_D06 = null;
            is_D07 = null;
            is_D08 = null;
            is_D09 = null;
            D_Group1_Code = null;
        }
    }
}
