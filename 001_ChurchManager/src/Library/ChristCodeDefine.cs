/*
 * Holds one update's values as untyped objects, so a field can carry a value of any column type,
 * DBNull, or null. The constructor sets every field to null, so a new instance on its own changes
 * nothing until fields are assigned.
 */
using System;

namespace ChurchManager.Library
{
    /// <summary>
    /// CHRIST_CODE_DEFINE 한 행의 수정 값. null, DBNull 또는 공란인 필드는 수정하지 않는다.
    /// </summary>
    public class ChristCodeDefine
    {
        /// <summary>
        /// The fields are public and untyped, so nothing here checks that a value fits its column.
        /// </summary>
        public Object _CDD_SEQ;
        public Object _CDD_TEXT;
        public Object _CDD_TYPE;
        public Object _CDD_SORT_NO;
        public Object _CDD_SHOW_MANAGE;
        public Object _CDD_CAN_MODY;
        public Object _CCD_CAN_USED;
        public Object _CCD_CAN_DELETE;
        public Object _CCD_CAN_PDELETE;

        public ChristCodeDefine()
        {
            _CDD_SEQ = null;
            _CDD_TEXT = null;
            _CDD_TYPE = null;
            _CDD_SORT_NO = null;
            _CDD_SHOW_MANAGE = null;
            _CDD_CAN_MODY = null;
            _CCD_CAN_USED = null;
            _CCD_CAN_DELETE = null;
            _CCD_CAN_PDELETE = null;
        }
    }
}
