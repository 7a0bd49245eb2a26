#pragma warning disable 1591

namespace ChurchManager.Library {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DsUCMS : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class CHRIST_MEMBERDataTable : global::System.Data.TypedTableBase<CHRIST_MEMBERRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_FR_408Column {
                get {
                    return this.columnCM_FR_408;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_FR_409Column {
                get {
                    return this.columnCM_FR_409;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_FR_410Column {
                get {
                    return this.columnCM_FR_410;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_FR_411Column {
                get {
                    return this.columnCM_FR_411;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_FR_412Column {
                get {
                    return this.columnCM_FR_412;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_FR_413Column {
                get {
                    return this.columnCM_FR_413;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_FR_414Column {
                get {
                    return this.columnCM_FR_414;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_FR_415Column {
                get {
                    return this.columnCM_FR_415;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public CHRIST_MEMBERRow this[int index] {
                get {
                    return ((CHRIST_MEMBERRow)(this.Rows[index]));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event CHRIST_MEMBERRowChangeEventHandler CHRIST_MEMBERRowChanging;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event CHRIST_MEMBERRowChangeEventHandler CHRIST_MEMBERRowChanged;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event CHRIST_MEMBERRowChangeEventHandler CHRIST_MEMBERRowDeleting;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event CHRIST_MEMBERRowChangeEventHandler CHRIST_MEMBERRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void AddCHRIST_MEMBERRow(CHRIST_MEMBERRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public CHRIST_MEMBERRow AddCHRIST_MEMBERRow(bool CM_GRID_CHECKED, string CM_IMG_URL, long CM_SEQ, string CM_CODE, string CM_PW, short CM_LEVEL, System.DateTime CM_REGISTER_DATETIME, System.DateTime CM_REG_DATETIME, System.DateTime CM_MODY_DATETIME, string CM_NAME, string CM_NAME_FAST, string CM_NAME_LAST, string CM_PHOTO_ID_NAME, string CM_PHOTO_ID_PATH, string CM_PHOTO_SUB_NAME, string CM_PHOTO_SUB_PATH, string CM_GENDER, int CM_BIRTHDAYN, string CM_BIRTHDAY, string CM_BIRTHDAY_CODE, string CM_BIRTHDAY_TYPE, string CM_TEL_NO, string CM_HP_NO_F, string CM_HP_NO_M, string CM_HP_NO_L, string CM_POST_ZONECODE, string CM_POST_NO_F, string CM_POST_NO_L, string CM_ADDRESS, string CM_STREET, string CM_EMAIL_ID, string CM_EMAIL_DOMAIN, string CM_MEMO, string CM_RESIDENCE_TYPE, string CM_RESIDENCE_TYPE_CODE, string CM_HAVE_CAR, string CM_HAVE_CAR_NUMBER, int CM_HAVE_CAR_TYPE, string CM_MARRIED, System.DateTime CM_MARRIED_DATE, string CM_EDU, System.DateTime CM_EDU_DATE, string CM_EDU_SCHOOL_NAME, string CM_EDU_SPECIALTY, string CM_REGSTER_REASON, int CM_REGSTER_REASON_ID, string CM_REGSTER_GUIDE_NAME, long CM_REGSTER_GUIDE_ID, string CM_PREVIOUS_CHURCH_NAME, string CM_CHRIST_CAREER, int CM_CHRIST_CAREER_ID, string CM_JOB_TYPE, string CM_JOB_DUTY, string CM_JOB_COMPANY_NAME, string CM_JOB_MEMO, string CM_JOB_TEL_NO, string CM_JOB_EMAIL_ID, string CM_JOB_EMAIL_DOMAIN, string CM_JOB_POST_NO_F, string CM_JOB_POST_NO_L, string CM_JOB_ADDRESS, string CM_JOB_STREET, string CM_TYPE, string CM_TYPE_SUB, string CM_STATUS, int CM_GIFT, bool CM_AGREE_EMAIL, bool CM_AGREE_SMS, bool CM_IS_DELETED, string CM_DUTY, string CM_POSITION, System.DateTime CM_DUTY_DATE, string CM_DUTY_CHRIST, string CM_DUTY_CHURCH, string CM_GRADE, System.DateTime CM_GRADE_DATE, string CM_GRADE_CHRIST, string CM_GRADE_CHURCH, string CM_CHRIST_HOLD_NAME, long CM_CHRIST_HOLD_CODE, string CM_CHRIST_FAMILY_RELATION, string CM_BANABA_NAME, long CM_BANABA_CM_ID, long CM_FAMILY_MASTER_CM_SEQ, long CM_FAMILY_PARTHER_CM_SEQ, string CM_FAMILY_PARTHER_CM_NAME, int CM_FAMILY_INOUT_HISTORY, int EXT_CM_AGE, string EXT_CM_PIC_FULL, string EXT_CM_PIC_SUB_FULL, string CM_EDU_TXT, string CM_GRADE_TXT, string CM_DUTY_TXT, string CM_POSITION_TXT, string CM_JOB_TYPE_TXT, string CM_JOB_DUTY_TXT, string CM_TYPE_TXT, string CM_TYPE_SUB_TXT, string CM_STATUS_TXT, string CM_GIFT_TXT, string CM_CHRIST_FAMILY_RELATION_TXT, int CM_CHRIST_FAMILY_RELATION_SORT, string EXT_VIEW_CM_POSTCODE, string EXT_VIEW_CM_ADDR, string CM_SOCIALNUMBER, string CM_PREVIOUS_CHURCH_PASTOR, string CM_JOB_DETAIL, string CM_CERTIFICATE, string CM_RESIDENCE_HOME, string CM_RESIDENCE_HOME_CODE, byte[] CM_ADD_BINARY, string CM_GENDER_CODE, string CM_MARRIED_TXT, bool IS_ORGNIZE, string EXT_HP_NO, string EXT_EMAIL, string EXT_BIRTHDAY, string CM_PREV_DUTY, string CM_PREV_DUTY_TXT, long CM_FR_101, long CM_FR_102, long CM_FR_201, long CM_FR_202, long CM_FR_203, long CM_FR_204, long CM_FR_205, long CM_FR_206, long CM_FR_207, long CM_FR_208, long CM_FR_209, long CM_FR_210, long CM_FR_211, long CM_FR_212, long CM_FR_213, long CM_FR_214, long CM_FR_215, long CM_FR_301, long CM_FR_302, long CM_FR_401, long CM_FR_402, long CM_FR_403, long CM_FR_404, long CM_FR_405, long CM_FR_406, long CM_FR_407, long CM_FR_408, long CM_FR_409, long CM_FR_410, long CM_FR_411, long CM_FR_412, long CM_FR_413, long CM_FR_414, long CM_FR_415) {
                CHRIST_MEMBERRow rowCHRIST_MEMBERRow = ((CHRIST_MEMBERRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        CM_GRID_CHECKED,
                        CM_IMG_URL,
                        CM_SEQ,
                        CM_CODE,
                        CM_PW,
                        CM_LEVEL,
                        CM_REGISTER_DATETIME,
                        CM_REG_DATETIME,
                        CM_MODY_DATETIME,
                        CM_NAME,
                        CM_NAME_FAST,
                        CM_NAME_LAST,
                        CM_PHOTO_ID_NAME,
                        CM_PHOTO_ID_PATH,
                        CM_PHOTO_SUB_NAME,
                        CM_PHOTO_SUB_PATH,
                        CM_GENDER,
                        CM_BIRTHDAYN,
                        CM_BIRTHDAY,
                        CM_BIRTHDAY_CODE,
                        CM_BIRTHDAY_TYPE,
                        CM_TEL_NO,
                        CM_HP_NO_F,
                        CM_HP_NO_M,
                        CM_HP_NO_L,
                        CM_POST_ZONECODE,
                        CM_POST_NO_F,
                        CM_POST_NO_L,
                        CM_ADDRESS,
                        CM_STREET,
                        CM_EMAIL_ID,
                        CM_EMAIL_DOMAIN,
                        CM_MEMO,
                        CM_RESIDENCE_TYPE,
                        CM_RESIDENCE_TYPE_CODE,
                        CM_HAVE_CAR,
                        CM_HAVE_CAR_NUMBER,
                        CM_HAVE_CAR_TYPE,
                        CM_MARRIED,
                        CM_MARRIED_DATE,
                        CM_EDU,
                        CM_EDU_DATE,
                        CM_EDU_SCHOOL_NAME,
                        CM_EDU_SPECIALTY,
                        CM_REGSTER_REASON,
                        CM_REGSTER_REASON_ID,
                        CM_REGSTER_GUIDE_NAME,
                        CM_REGSTER_GUIDE_ID,
                        CM_PREVIOUS_CHURCH_NAME,
                        CM_CHRIST_CAREER,
                        CM_CHRIST_CAREER_ID,
                        CM_JOB_TYPE,
                        CM_JOB_DUTY,
                        CM_JOB_COMPANY_NAME,
                        CM_JOB_MEMO,
                        CM_JOB_TEL_NO,
                        CM_JOB_EMAIL_ID,
                        CM_JOB_EMAIL_DOMAIN,
                        CM_JOB_POST_NO_F,
                        CM_JOB_POST_NO_L,
                        CM_JOB_ADDRESS,
                        CM_JOB_STREET,
                        CM_TYPE,
                        CM_TYPE_SUB,
                        CM_STATUS,
                        CM_GIFT,
                        CM_AGREE_EMAIL,
                        CM_AGREE_SMS,
                        CM_IS_DELETED,
                        CM_DUTY,
                        CM_POSITION,
                        CM_DUTY_DATE,
                        CM_DUTY_CHRIST,
                        CM_DUTY_CHURCH,
                        CM_GRADE,
                        CM_GRADE_DATE,
                        CM_GRADE_CHRIST,
                        CM_GRADE_CHURCH,
                        CM_CHRIST_HOLD_NAME,
                        CM_CHRIST_HOLD_CODE,
                        CM_CHRIST_FAMILY_RELATION,
                        CM_BANABA_NAME,
                        CM_BANABA_CM_ID,
                        CM_FAMILY_MASTER_CM_SEQ,
                        CM_FAMILY_PARTHER_CM_SEQ,
                        CM_FAMILY_PARTHER_CM_NAME,
                        CM_FAMILY_INOUT_HISTORY,
                        EXT_CM_AGE,
                        EXT_CM_PIC_FULL,
                        EXT_CM_PIC_SUB_FULL,
                        CM_EDU_TXT,
                        CM_GRADE_TXT,
                        CM_DUTY_TXT,
                        CM_POSITION_TXT,
                        CM_JOB_TYPE_TXT,
                        CM_JOB_DUTY_TXT,
                        CM_TYPE_TXT,
                        CM_TYPE_SUB_TXT,
                        CM_STATUS_TXT,
                        CM_GIFT_TXT,
                        CM_CHRIST_FAMILY_RELATION_TXT,
                        CM_CHRIST_FAMILY_RELATION_SORT,
                        EXT_VIEW_CM_POSTCODE,
                        EXT_VIEW_CM_ADDR,
                        CM_SOCIALNUMBER,
                        CM_PREVIOUS_CHURCH_PASTOR,
                        CM_JOB_DETAIL,
                        CM_CERTIFICATE,
                        CM_RESIDENCE_HOME,
                        CM_RESIDENCE_HOME_CODE,
                        CM_ADD_BINARY,
                        CM_GENDER_CODE,
                        CM_MARRIED_TXT,
                        IS_ORGNIZE,
                        EXT_HP_NO,
                        EXT_EMAIL,
                        EXT_BIRTHDAY,
                        CM_PREV_DUTY,
                        CM_PREV_DUTY_TXT,
                        CM_FR_101,
                        CM_FR_102,
                        CM_FR_201,
                        CM_FR_202,
                        CM_FR_203,
                        CM_FR_204,
                        CM_FR_205,
                        CM_FR_206,
                        CM_FR_207,
                        CM_FR_208,
                        CM_FR_209,
                        CM_FR_210,
                        CM_FR_211,
                        CM_FR_212,
                        CM_FR_213,
                        CM_FR_214,
                        CM_FR_215,
                        CM_FR_301,
                        CM_FR_302,
                        CM_FR_401,
                        CM_FR_402,
                        CM_FR_403,
                        CM_FR_404,
                        CM_FR_405,
                        CM_FR_406,
                        CM_FR_407,
                        CM_FR_408,
                        CM_FR_409,
                        CM_FR_410,
                        CM_FR_411,
                        CM_FR_412,
                        CM_FR_413,
                        CM_FR_414,
                        CM_FR_415};
                rowCHRIST_MEMBERRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowCHRIST_MEMBERRow);
                return rowCHRIST_MEMBERRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public CHRIST_MEMBERRow FindByCM_SEQ(long CM_SEQ) {
                return ((CHRIST_MEMBERRow)(this.Rows.Find(new object[] {
                            CM_SEQ})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                CHRIST_MEMBERDataTable cln = ((CHRIST_MEMBERDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CHRIST_MEMBERDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnCM_GRID_CHECKED = base.Columns["CM_GRID_CHECKED"];
                this.columnCM_IMG_URL = base.Columns["CM_IMG_URL"];
                this.columnCM_SEQ = base.Columns["CM_SEQ"];
                this.columnCM_CODE = base.Columns["CM_CODE"];
                this.columnCM_PW = base.Columns["CM_PW"];
                this.columnCM_LEVEL = base.Columns["CM_LEVEL"];
                this.columnCM_REGISTER_DATETIME = base.Columns["CM_REGISTER_DATETIME"];
                this.columnCM_REG_DATETIME = base.Columns["CM_REG_DATETIME"];
                this.columnCM_MODY_DATETIME = base.Columns["CM_MODY_DATETIME"];
                this.columnCM_NAME = base.Columns["CM_NAME"];
                this.columnCM_NAME_FAST = base.Columns["CM_NAME_FAST"];
                this.columnCM_NAME_LAST = base.Columns["CM_NAME_LAST"];
                this.columnCM_PHOTO_ID_NAME = base.Columns["CM_PHOTO_ID_NAME"];
                this.columnCM_PHOTO_ID_PATH = base.Columns["CM_PHOTO_ID_PATH"];
                this.columnCM_PHOTO_SUB_NAME = base.Columns["CM_PHOTO_SUB_NAME"];
                this.columnCM_PHOTO_SUB_PATH = base.Columns["CM_PHOTO_SUB_PATH"];
                this.columnCM_GENDER = base.Columns["CM_GENDER"];
                this.columnCM_BIRTHDAYN = base.Columns["CM_BIRTHDAYN"];
                this.columnCM_BIRTHDAY = base.Columns["CM_BIRTHDAY"];
                this.columnCM_BIRTHDAY_CODE = base.Columns["CM_BIRTHDAY_CODE"];
                this.columnCM_BIRTHDAY_TYPE = base.Columns["CM_BIRTHDAY_TYPE"];
                this.columnCM_TEL_NO = base.Columns["CM_TEL_NO"];
                this.columnCM_HP_NO_F = base.Columns["CM_HP_NO_F"];
                this.columnCM_HP_NO_M = base.Columns["CM_HP_NO_M"];
                this.columnCM_HP_NO_L = base.Columns["CM_HP_NO_L"];
                this.columnCM_POST_ZONECODE = base.Columns["CM_POST_ZONECODE"];
                this.columnCM_POST_NO_F = base.Columns["CM_POST_NO_F"];
                this.columnCM_POST_NO_L = base.Columns["CM_POST_NO_L"];
                this.columnCM_ADDRESS = base.Columns["CM_ADDRESS"];
                this.columnCM_STREET = base.Columns["CM_STREET"];
                this.columnCM_EMAIL_ID = base.Columns["CM_EMAIL_ID"];
                this.columnCM_EMAIL_DOMAIN = base.Columns["CM_EMAIL_DOMAIN"];
                this.columnCM_MEMO = base.Columns["CM_MEMO"];
                this.columnCM_RESIDENCE_TYPE = base.Columns["CM_RESIDENCE_TYPE"];
                this.columnCM_RESIDENCE_TYPE_CODE = base.Columns["CM_RESIDENCE_TYPE_CODE"];
                this.columnCM_HAVE_CAR = base.Columns["CM_HAVE_CAR"];
                this.columnCM_HAVE_CAR_NUMBER = base.Columns["CM_HAVE_CAR_NUMBER"];
                this.columnCM_HAVE_CAR_TYPE = base.Columns["CM_HAVE_CAR_TYPE"];
                this.columnCM_MARRIED = base.Columns["CM_MARRIED"];
                this.columnCM_MARRIED_DATE = base.Columns["CM_MARRIED_DATE"];
                this.columnCM_EDU = base.Columns["CM_EDU"];
                this.columnCM_EDU_DATE = base.Columns["CM_EDU_DATE"];
                this.columnCM_EDU_SCHOOL_NAME = base.Columns["CM_EDU_SCHOOL_NAME"];
                this.columnCM_EDU_SPECIALTY = base.Columns["CM_EDU_SPECIALTY"];
                this.columnCM_REGSTER_REASON = base.Columns["CM_REGSTER_REASON"];
                this.columnCM_REGSTER_REASON_ID = base.Columns["CM_REGSTER_REASON_ID"];
                this.columnCM_REGSTER_GUIDE_NAME = base.Columns["CM_REGSTER_GUIDE_NAME"];
                this.columnCM_REGSTER_GUIDE_ID = base.Columns["CM_REGSTER_GUIDE_ID"];
                this.columnCM_PREVIOUS_CHURCH_NAME = base.Columns["CM_PREVIOUS_CHURCH_NAME"];
                this.columnCM_CHRIST_CAREER = base.Columns["CM_CHRIST_CAREER"];
                this.columnCM_CHRIST_CAREER_ID = base.Columns["CM_CHRIST_CAREER_ID"];
                this.columnCM_JOB_TYPE = base.Columns["CM_JOB_TYPE"];
                this.columnCM_JOB_DUTY = base.Columns["CM_JOB_DUTY"];
                this.columnCM_JOB_COMPANY_NAME = base.Columns["CM_JOB_COMPANY_NAME"];
                this.columnCM_JOB_MEMO = base.Columns["CM_JOB_MEMO"];
                this.columnCM_JOB_TEL_NO = base.Columns["CM_JOB_TEL_NO"];
                this.columnCM_JOB_EMAIL_ID = base.Columns["CM_JOB_EMAIL_ID"];
                this.columnCM_JOB_EMAIL_DOMAIN = base.Columns["CM_JOB_EMAIL_DOMAIN"];
                this.columnCM_JOB_POST_NO_F = base.Columns["CM_JOB_POST_NO_F"];
                this.columnCM_JOB_POST_NO_L = base.Columns["CM_JOB_POST_NO_L"];
                this.columnCM_JOB_ADDRESS = base.Columns["CM_JOB_ADDRESS"];
                this.columnCM_JOB_STREET = base.Columns["CM_JOB_STREET"];
                this.columnCM_TYPE = base.Columns["CM_TYPE"];
                this.columnCM_TYPE_SUB = base.Columns["CM_TYPE_SUB"];
                this.columnCM_STATUS = base.Columns["CM_STATUS"];
                this.columnCM_GIFT = base.Columns["CM_GIFT"];
                this.columnCM_AGREE_EMAIL = base.Columns["CM_AGREE_EMAIL"];
                this.columnCM_AGREE_SMS = base.Columns["CM_AGREE_SMS"];
                this.columnCM_IS_DELETED = base.Columns["CM_IS_DELETED"];
                this.columnCM_DUTY = base.Columns["CM_DUTY"];
                this.columnCM_POSITION = base.Columns["CM_POSITION"];
                this.columnCM_DUTY_DATE = base.Columns["CM_DUTY_DATE"];
                this.columnCM_DUTY_CHRIST = base.Columns["CM_DUTY_CHRIST"];
                this.columnCM_DUTY_CHURCH = base.Columns["CM_DUTY_CHURCH"];
                this.columnCM_GRADE = base.Columns["CM_GRADE"];
                this.columnCM_GRADE_DATE = base.Columns["CM_GRADE_DATE"];
                this.columnCM_GRADE_CHRIST = base.Columns["CM_GRADE_CHRIST"];
                this.columnCM_GRADE_CHURCH = base.Columns["CM_GRADE_CHURCH"];
                this.columnCM_CHRIST_HOLD_NAME = base.Columns["CM_CHRIST_HOLD_NAME"];
                this.columnCM_CHRIST_HOLD_CODE = base.Columns["CM_CHRIST_HOLD_CODE"];
                this.columnCM_CHRIST_FAMILY_RELATION = base.Columns["CM_CHRIST_FAMILY_RELATION"];
                this.columnCM_BANABA_NAME = base.Columns["CM_BANABA_NAME"];
                this.columnCM_BANABA_CM_ID = base.Columns["CM_BANABA_CM_ID"];
                this.columnCM_FAMILY_MASTER_CM_SEQ = base.Columns["CM_FAMILY_MASTER_CM_SEQ"];
                this.columnCM_FAMILY_PARTHER_CM_SEQ = base.Columns["CM_FAMILY_PARTHER_CM_SEQ"];
                this.columnCM_FAMILY_PARTHER_CM_NAME = base.Columns["CM_FAMILY_PARTHER_CM_NAME"];
                this.columnCM_FAMILY_INOUT_HISTORY = base.Columns["CM_FAMILY_INOUT_HISTORY"];
                this.columnEXT_CM_AGE = base.Columns["EXT_CM_AGE"];
                this.columnEXT_CM_PIC_FULL = base.Columns["EXT_CM_PIC_FULL"];
                this.columnEXT_CM_PIC_SUB_FULL = base.Columns["EXT_CM_PIC_SUB_FULL"];
                this.columnCM_EDU_TXT = base.Columns["CM_EDU_TXT"];
                this.columnCM_GRADE_TXT = base.Columns["CM_GRADE_TXT"];
                this.columnCM_DUTY_TXT = base.Columns["CM_DUTY_TXT"];
                this.columnCM_POSITION_TXT = base.Columns["CM_POSITION_TXT"];
                this.columnCM_JOB_TYPE_TXT = base.Columns["CM_JOB_TYPE_TXT"];
                this.columnCM_JOB_DUTY_TXT = base.Columns["CM_JOB_DUTY_TXT"];
                this.columnCM_TYPE_TXT = base.Columns["CM_TYPE_TXT"];
                this.columnCM_TYPE_SUB_TXT = base.Columns["CM_TYPE_SUB_TXT"];
                this.columnCM_STATUS_TXT = base.Columns["CM_STATUS_TXT"];
                this.columnCM_GIFT_TXT = base.Columns["CM_GIFT_TXT"];
                this.columnCM_CHRIST_FAMILY_RELATION_TXT = base.Columns["CM_CHRIST_FAMILY_RELATION_TXT"];
                this.columnCM_CHRIST_FAMILY_RELATION_SORT = base.Columns["CM_CHRIST_FAMILY_RELATION_SORT"];
                this.columnEXT_VIEW_CM_POSTCODE = base.Columns["EXT_VIEW_CM_POSTCODE"];
                this.columnEXT_VIEW_CM_ADDR = base.Columns["EXT_VIEW_CM_ADDR"];
                this.columnCM_SOCIALNUMBER = base.Columns["CM_SOCIALNUMBER"];
                this.columnCM_PREVIOUS_CHURCH_PASTOR = base.Columns["CM_PREVIOUS_CHURCH_PASTOR"];
                this.columnCM_JOB_DETAIL = base.Columns["CM_JOB_DETAIL"];
                this.columnCM_CERTIFICATE = base.Columns["CM_CERTIFICATE"];
                this.columnCM_RESIDENCE_HOME = base.Columns["CM_RESIDENCE_HOME"];
                this.columnCM_RESIDENCE_HOME_CODE = base.Columns["CM_RESIDENCE_HOME_CODE"];
                this.columnCM_ADD_BINARY = base.Columns["CM_ADD_BINARY"];
                this.columnCM_GENDER_CODE = base.Columns["CM_GENDER_CODE"];
                this.columnCM_MARRIED_TXT = base.Columns["CM_MARRIED_TXT"];
                this.columnIS_ORGNIZE = base.Columns["IS_ORGNIZE"];
                this.columnEXT_HP_NO = base.Columns["EXT_HP_NO"];
                this.columnEXT_EMAIL = base.Columns["EXT_EMAIL"];
                this.columnEXT_BIRTHDAY = base.Columns["EXT_BIRTHDAY"];
                this.columnCM_PREV_DUTY = base.Columns["CM_PREV_DUTY"];
                this.columnCM_PREV_DUTY_TXT = base.Columns["CM_PREV_DUTY_TXT"];
                this.columnCM_FR_101 = base.Columns["CM_FR_101"];
                this.columnCM_FR_102 = base.Columns["CM_FR_102"];
                this.columnCM_FR_201 = base.Columns["CM_FR_201"];
                this.columnCM_FR_202 = base.Columns["CM_FR_202"];
                this.columnCM_FR_203 = base.Columns["CM_FR_203"];
                this.columnCM_FR_204 = base.Columns["CM_FR_204"];
                this.columnCM_FR_205 = base.Columns["CM_FR_205"];
                this.columnCM_FR_206 = base.Columns["CM_FR_206"];
                this.columnCM_FR_207 = base.Columns["CM_FR_207"];
                this.columnCM_FR_208 = base.Columns["CM_FR_208"];
                this.columnCM_FR_209 = base.Columns["CM_FR_209"];
                this.columnCM_FR_210 = base.Columns["CM_FR_210"];
                this.columnCM_FR_211 = base.Columns["CM_FR_211"];
                this.columnCM_FR_212 = base.Columns["CM_FR_212"];
                this.columnCM_FR_213 = base.Columns["CM_FR_213"];
                this.columnCM_FR_214 = base.Columns["CM_FR_214"];
                this.columnCM_FR_215 = base.Columns["CM_FR_215"];
                this.columnCM_FR_301 = base.Columns["CM_FR_301"];
                this.columnCM_FR_302 = base.Columns["CM_FR_302"];
                this.columnCM_FR_401 = base.Columns["CM_FR_401"];
                this.columnCM_FR_402 = base.Columns["CM_FR_402"];
                this.columnCM_FR_403 = base.Columns["CM_FR_403"];
                this.columnCM_FR_404 = base.Columns["CM_FR_404"];
                this.columnCM_FR_405 = base.Columns["CM_FR_405"];
                this.columnCM_FR_406 = base.Columns["CM_FR_406"];
                this.columnCM_FR_407 = base.Columns["CM_FR_407"];
                this.columnCM_FR_408 = base.Columns["CM_FR_408"];
                this.columnCM_FR_409 = base.Columns["CM_FR_409"];
                this.columnCM_FR_410 = base.Columns["CM_FR_410"];
                this.columnCM_FR_411 = base.Columns["CM_FR_411"];
                this.columnCM_FR_412 = base.Columns["CM_FR_412"];
                this.columnCM_FR_413 = base.Columns["CM_FR_413"];
                this.columnCM_FR_414 = base.Columns["CM_FR_414"];
                this.columnCM_FR_415 = base.Columns["CM_FR_415"];
            }

            private global::System.Data.DataColumn columnCM_GRID_CHECKED;

            private global::System.Data.DataColumn columnCM_IMG_URL;

            private global::System.Data.DataColumn columnCM_SEQ;

            private global::System.Data.DataColumn columnCM_CODE;

            private global::System.Data.DataColumn columnCM_PW;

            private global::System.Data.DataColumn columnCM_LEVEL;

            private global::System.Data.DataColumn columnCM_REGISTER_DATETIME;

            private global::System.Data.DataColumn columnCM_REG_DATETIME;

            private global::System.Data.DataColumn columnCM_MODY_DATETIME;

            private global::System.Data.DataColumn columnCM_NAME;

            private global::System.Data.DataColumn columnCM_NAME_FAST;

            private global::System.Data.DataColumn columnCM_NAME_LAST;

            private global::System.Data.DataColumn columnCM_PHOTO_ID_NAME;

            private global::System.Data.DataColumn columnCM_PHOTO_ID_PATH;

            private global::System.Data.DataColumn columnCM_PHOTO_SUB_NAME;

            private global::System.Data.DataColumn columnCM_PHOTO_SUB_PATH;

            private global::System.Data.DataColumn columnCM_GENDER;

            private global::System.Data.DataColumn columnCM_BIRTHDAYN;

            private global::System.Data.DataColumn columnCM_BIRTHDAY;

            private global::System.Data.DataColumn columnCM_BIRTHDAY_CODE;

            private global::System.Data.DataColumn columnCM_BIRTHDAY_TYPE;

            private global::System.Data.DataColumn columnCM_TEL_NO;

            private global::System.Data.DataColumn columnCM_HP_NO_F;

            private global::System.Data.DataColumn columnCM_HP_NO_M;

            private global::System.Data.DataColumn columnCM_HP_NO_L;

            private global::System.Data.DataColumn columnCM_POST_ZONECODE;

            private global::System.Data.DataColumn columnCM_POST_NO_F;

            private global::System.Data.DataColumn columnCM_POST_NO_L;

            private global::System.Data.DataColumn columnCM_ADDRESS;

            private global::System.Data.DataColumn columnCM_STREET;

            private global::System.Data.DataColumn columnCM_EMAIL_ID;

            private global::System.Data.DataColumn columnCM_EMAIL_DOMAIN;

            private global::System.Data.DataColumn columnCM_MEMO;

            private global::System.Data.DataColumn columnCM_RESIDENCE_TYPE;

            private global::System.Data.DataColumn columnCM_RESIDENCE_TYPE_CODE;

            private global::System.Data.DataColumn columnCM_HAVE_CAR;

            private global::System.Data.DataColumn columnCM_HAVE_CAR_NUMBER;

            private global::System.Data.DataColumn columnCM_HAVE_CAR_TYPE;

            private global::System.Data.DataColumn columnCM_MARRIED;

            private global::System.Data.DataColumn columnCM_MARRIED_DATE;

            private global::System.Data.DataColumn columnCM_EDU;

            private global::System.Data.DataColumn columnCM_EDU_DATE;

            private global::System.Data.DataColumn columnCM_EDU_SCHOOL_NAME;

            private global::System.Data.DataColumn columnCM_EDU_SPECIALTY;

            private global::System.Data.DataColumn columnCM_REGSTER_REASON;

            private global::System.Data.DataColumn columnCM_REGSTER_REASON_ID;

            private global::System.Data.DataColumn columnCM_REGSTER_GUIDE_NAME;

            private global::System.Data.DataColumn columnCM_REGSTER_GUIDE_ID;

            private global::System.Data.DataColumn columnCM_PREVIOUS_CHURCH_NAME;

            private global::System.Data.DataColumn columnCM_CHRIST_CAREER;

            private global::System.Data.DataColumn columnCM_CHRIST_CAREER_ID;

            private global::System.Data.DataColumn columnCM_JOB_TYPE;

            private global::System.Data.DataColumn columnCM_JOB_DUTY;

            private global::System.Data.DataColumn columnCM_JOB_COMPANY_NAME;

            private global::System.Data.DataColumn columnCM_JOB_MEMO;

            private global::System.Data.DataColumn columnCM_JOB_TEL_NO;

            private global::System.Data.DataColumn columnCM_JOB_EMAIL_ID;

            private global::System.Data.DataColumn columnCM_JOB_EMAIL_DOMAIN;

            private global::System.Data.DataColumn columnCM_JOB_POST_NO_F;

            private global::System.Data.DataColumn columnCM_JOB_POST_NO_L;

            private global::System.Data.DataColumn columnCM_JOB_ADDRESS;

            private global::System.Data.DataColumn columnCM_JOB_STREET;

            private global::System.Data.DataColumn columnCM_TYPE;

            private global::System.Data.DataColumn columnCM_TYPE_SUB;

            private global::System.Data.DataColumn columnCM_STATUS;

            private global::System.Data.DataColumn columnCM_GIFT;

            private global::System.Data.DataColumn columnCM_AGREE_EMAIL;

            private global::System.Data.DataColumn columnCM_AGREE_SMS;

            private global::System.Data.DataColumn columnCM_IS_DELETED;

            private global::System.Data.DataColumn columnCM_DUTY;

            private global::System.Data.DataColumn columnCM_POSITION;

            private global::System.Data.DataColumn columnCM_DUTY_DATE;

            private global::System.Data.DataColumn columnCM_DUTY_CHRIST;

            private global::System.Data.DataColumn columnCM_DUTY_CHURCH;

            private global::System.Data.DataColumn columnCM_GRADE;

            private global::System.Data.DataColumn columnCM_GRADE_DATE;

            private global::System.Data.DataColumn columnCM_GRADE_CHRIST;

            private global::System.Data.DataColumn columnCM_GRADE_CHURCH;

            private global::System.Data.DataColumn columnCM_CHRIST_HOLD_NAME;

            private global::System.Data.DataColumn columnCM_CHRIST_HOLD_CODE;

            private global::System.Data.DataColumn columnCM_CHRIST_FAMILY_RELATION;

            private global::System.Data.DataColumn columnCM_BANABA_NAME;

            private global::System.Data.DataColumn columnCM_BANABA_CM_ID;

            private global::System.Data.DataColumn columnCM_FAMILY_MASTER_CM_SEQ;

            private global::System.Data.DataColumn columnCM_FAMILY_PARTHER_CM_SEQ;

            private global::System.Data.DataColumn columnCM_FAMILY_PARTHER_CM_NAME;

            private global::System.Data.DataColumn columnCM_FAMILY_INOUT_HISTORY;

            private global::System.Data.DataColumn columnEXT_CM_AGE;

            private global::System.Data.DataColumn columnEXT_CM_PIC_FULL;

            private global::System.Data.DataColumn columnEXT_CM_PIC_SUB_FULL;

            private global::System.Data.DataColumn columnCM_EDU_TXT;

            private global::System.Data.DataColumn columnCM_GRADE_TXT;

            private global::System.Data.DataColumn columnCM_DUTY_TXT;

            private global::System.Data.DataColumn columnCM_POSITION_TXT;

            private global::System.Data.DataColumn columnCM_JOB_TYPE_TXT;

            private global::System.Data.DataColumn columnCM_JOB_DUTY_TXT;

            private global::System.Data.DataColumn columnCM_TYPE_TXT;

            private global::System.Data.DataColumn columnCM_TYPE_SUB_TXT;

            private global::System.Data.DataColumn columnCM_STATUS_TXT;

            private global::System.Data.DataColumn columnCM_GIFT_TXT;

            private global::System.Data.DataColumn columnCM_CHRIST_FAMILY_RELATION_TXT;

            private global::System.Data.DataColumn columnCM_CHRIST_FAMILY_RELATION_SORT;

            private global::System.Data.DataColumn columnEXT_VIEW_CM_POSTCODE;

            private global::System.Data.DataColumn columnEXT_VIEW_CM_ADDR;

            private global::System.Data.DataColumn columnCM_SOCIALNUMBER;

            private global::System.Data.DataColumn columnCM_PREVIOUS_CHURCH_PASTOR;

            private global::System.Data.DataColumn columnCM_JOB_DETAIL;

            private global::System.Data.DataColumn columnCM_CERTIFICATE;

            private global::System.Data.DataColumn columnCM_RESIDENCE_HOME;

            private global::System.Data.DataColumn columnCM_RESIDENCE_HOME_CODE;

            private global::System.Data.DataColumn columnCM_ADD_BINARY;

            private global::System.Data.DataColumn columnCM_GENDER_CODE;

            private global::System.Data.DataColumn columnCM_MARRIED_TXT;

            private global::System.Data.DataColumn columnIS_ORGNIZE;

            private global::System.Data.DataColumn columnEXT_HP_NO;

            private global::System.Data.DataColumn columnEXT_EMAIL;

            private global::System.Data.DataColumn columnEXT_BIRTHDAY;

            private global::System.Data.DataColumn columnCM_PREV_DUTY;

            private global::System.Data.DataColumn columnCM_PREV_DUTY_TXT;

            private global::System.Data.DataColumn columnCM_FR_101;

            private global::System.Data.DataColumn columnCM_FR_102;

            private global::System.Data.DataColumn columnCM_FR_201;

            private global::System.Data.DataColumn columnCM_FR_202;

            private global::System.Data.DataColumn columnCM_FR_203;

            private global::System.Data.DataColumn columnCM_FR_204;

            private global::System.Data.DataColumn columnCM_FR_205;

            private global::System.Data.DataColumn columnCM_FR_206;

            private global::System.Data.DataColumn columnCM_FR_207;

            private global::System.Data.DataColumn columnCM_FR_208;

            private global::System.Data.DataColumn columnCM_FR_209;

            private global::System.Data.DataColumn columnCM_FR_210;

            private global::System.Data.DataColumn columnCM_FR_211;

            private global::System.Data.DataColumn columnCM_FR_212;

            private global::System.Data.DataColumn columnCM_FR_213;

            private global::System.Data.DataColumn columnCM_FR_214;

            private global::System.Data.DataColumn columnCM_FR_215;

            private global::System.Data.DataColumn columnCM_FR_301;

            private global::System.Data.DataColumn columnCM_FR_302;

            private global::System.Data.DataColumn columnCM_FR_401;

            private global::System.Data.DataColumn columnCM_FR_402;

            private global::System.Data.DataColumn columnCM_FR_403;

            private global::System.Data.DataColumn columnCM_FR_404;

            private global::System.Data.DataColumn columnCM_FR_405;

            private global::System.Data.DataColumn columnCM_FR_406;

            private global::System.Data.DataColumn columnCM_FR_407;

            private global::System.Data.DataColumn columnCM_FR_408;

            private global::System.Data.DataColumn columnCM_FR_409;

            private global::System.Data.DataColumn columnCM_FR_410;

            private global::System.Data.DataColumn columnCM_FR_411;

            private global::System.Data.DataColumn columnCM_FR_412;

            private global::System.Data.DataColumn columnCM_FR_413;

            private global::System.Data.DataColumn columnCM_FR_414;

            private global::System.Data.DataColumn columnCM_FR_415;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public CHRIST_MEMBERDataTable() {
                this.TableName = "CHRIST_MEMBER";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal CHRIST_MEMBERDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_GRID_CHECKEDColumn {
                get {
                    return this.columnCM_GRID_CHECKED;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_IMG_URLColumn {
                get {
                    return this.columnCM_IMG_URL;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_SEQColumn {
                get {
                    return this.columnCM_SEQ;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_CODEColumn {
                get {
                    return this.columnCM_CODE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_PWColumn {
                get {
                    return this.columnCM_PW;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_LEVELColumn {
                get {
                    return this.columnCM_LEVEL;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_REGISTER_DATETIMEColumn {
                get {
                    return this.columnCM_REGISTER_DATETIME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_REG_DATETIMEColumn {
                get {
                    return this.columnCM_REG_DATETIME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_MODY_DATETIMEColumn {
                get {
                    return this.columnCM_MODY_DATETIME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_NAMEColumn {
                get {
                    return this.columnCM_NAME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_NAME_FASTColumn {
                get {
                    return this.columnCM_NAME_FAST;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_NAME_LASTColumn {
                get {
                    return this.columnCM_NAME_LAST;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_PHOTO_ID_NAMEColumn {
                get {
                    return this.columnCM_PHOTO_ID_NAME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_PHOTO_ID_PATHColumn {
                get {
                    return this.columnCM_PHOTO_ID_PATH;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_PHOTO_SUB_NAMEColumn {
                get {
                    return this.columnCM_PHOTO_SUB_NAME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_PHOTO_SUB_PATHColumn {
                get {
                    return this.columnCM_PHOTO_SUB_PATH;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_GENDERColumn {
                get {
                    return this.columnCM_GENDER;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_BIRTHDAYNColumn {
                get {
                    return this.columnCM_BIRTHDAYN;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_BIRTHDAYColumn {
                get {
                    return this.columnCM_BIRTHDAY;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_BIRTHDAY_CODEColumn {
                get {
                    return this.columnCM_BIRTHDAY_CODE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_BIRTHDAY_TYPEColumn {
                get {
                    return this.columnCM_BIRTHDAY_TYPE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_TEL_NOColumn {
                get {
                    return this.columnCM_TEL_NO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_HP_NO_FColumn {
                get {
                    return this.columnCM_HP_NO_F;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_HP_NO_MColumn {
                get {
                    return this.columnCM_HP_NO_M;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_HP_NO_LColumn {
                get {
                    return this.columnCM_HP_NO_L;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_POST_ZONECODEColumn {
                get {
                    return this.columnCM_POST_ZONECODE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_POST_NO_FColumn {
                get {
                    return this.columnCM_POST_NO_F;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_POST_NO_LColumn {
                get {
                    return this.columnCM_POST_NO_L;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_ADDRESSColumn {
                get {
                    return this.columnCM_ADDRESS;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_STREETColumn {
                get {
                    return this.columnCM_STREET;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_EMAIL_IDColumn {
                get {
                    return this.columnCM_EMAIL_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_EMAIL_DOMAINColumn {
                get {
                    return this.columnCM_EMAIL_DOMAIN;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_MEMOColumn {
                get {
                    return this.columnCM_MEMO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_RESIDENCE_TYPEColumn {
                get {
                    return this.columnCM_RESIDENCE_TYPE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_RESIDENCE_TYPE_CODEColumn {
                get {
                    return this.columnCM_RESIDENCE_TYPE_CODE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_HAVE_CARColumn {
                get {
                    return this.columnCM_HAVE_CAR;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_HAVE_CAR_NUMBERColumn {
                get {
                    return this.columnCM_HAVE_CAR_NUMBER;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_HAVE_CAR_TYPEColumn {
                get {
                    return this.columnCM_HAVE_CAR_TYPE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_MARRIEDColumn {
                get {
                    return this.columnCM_MARRIED;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_MARRIED_DATEColumn {
                get {
                    return this.columnCM_MARRIED_DATE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_EDUColumn {
                get {
                    return this.columnCM_EDU;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_EDU_DATEColumn {
                get {
                    return this.columnCM_EDU_DATE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_EDU_SCHOOL_NAMEColumn {
                get {
                    return this.columnCM_EDU_SCHOOL_NAME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_EDU_SPECIALTYColumn {
                get {
                    return this.columnCM_EDU_SPECIALTY;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_REGSTER_REASONColumn {
                get {
                    return this.columnCM_REGSTER_REASON;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_REGSTER_REASON_IDColumn {
                get {
                    return this.columnCM_REGSTER_REASON_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_REGSTER_GUIDE_NAMEColumn {
                get {
                    return this.columnCM_REGSTER_GUIDE_NAME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_REGSTER_GUIDE_IDColumn {
                get {
                    return this.columnCM_REGSTER_GUIDE_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_PREVIOUS_CHURCH_NAMEColumn {
                get {
                    return this.columnCM_PREVIOUS_CHURCH_NAME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_CHRIST_CAREERColumn {
                get {
                    return this.columnCM_CHRIST_CAREER;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_CHRIST_CAREER_IDColumn {
                get {
                    return this.columnCM_CHRIST_CAREER_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_JOB_TYPEColumn {
                get {
                    return this.columnCM_JOB_TYPE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_JOB_DUTYColumn {
                get {
                    return this.columnCM_JOB_DUTY;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_JOB_COMPANY_NAMEColumn {
                get {
                    return this.columnCM_JOB_COMPANY_NAME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_JOB_MEMOColumn {
                get {
                    return this.columnCM_JOB_MEMO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_JOB_TEL_NOColumn {
                get {
                    return this.columnCM_JOB_TEL_NO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_JOB_EMAIL_IDColumn {
                get {
                    return this.columnCM_JOB_EMAIL_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_JOB_EMAIL_DOMAINColumn {
                get {
                    return this.columnCM_JOB_EMAIL_DOMAIN;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_JOB_POST_NO_FColumn {
                get {
                    return this.columnCM_JOB_POST_NO_F;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_JOB_POST_NO_LColumn {
                get {
                    return this.columnCM_JOB_POST_NO_L;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_JOB_ADDRESSColumn {
                get {
                    return this.columnCM_JOB_ADDRESS;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_JOB_STREETColumn {
                get {
                    return this.columnCM_JOB_STREET;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_TYPEColumn {
                get {
                    return this.columnCM_TYPE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_TYPE_SUBColumn {
                get {
                    return this.columnCM_TYPE_SUB;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_STATUSColumn {
                get {
                    return this.columnCM_STATUS;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_GIFTColumn {
                get {
                    return this.columnCM_GIFT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_AGREE_EMAILColumn {
                get {
                    return this.columnCM_AGREE_EMAIL;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_AGREE_SMSColumn {
                get {
                    return this.columnCM_AGREE_SMS;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_IS_DELETEDColumn {
                get {
                    return this.columnCM_IS_DELETED;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_DUTYColumn {
                get {
                    return this.columnCM_DUTY;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_POSITIONColumn {
                get {
                    return this.columnCM_POSITION;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_DUTY_DATEColumn {
                get {
                    return this.columnCM_DUTY_DATE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_DUTY_CHRISTColumn {
                get {
                    return this.columnCM_DUTY_CHRIST;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_DUTY_CHURCHColumn {
                get {
                    return this.columnCM_DUTY_CHURCH;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_GRADEColumn {
                get {
                    return this.columnCM_GRADE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_GRADE_DATEColumn {
                get {
                    return this.columnCM_GRADE_DATE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_GRADE_CHRISTColumn {
                get {
                    return this.columnCM_GRADE_CHRIST;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_GRADE_CHURCHColumn {
                get {
                    return this.columnCM_GRADE_CHURCH;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_CHRIST_HOLD_NAMEColumn {
                get {
                    return this.columnCM_CHRIST_HOLD_NAME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_CHRIST_HOLD_CODEColumn {
                get {
                    return this.columnCM_CHRIST_HOLD_CODE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_CHRIST_FAMILY_RELATIONColumn {
                get {
                    return this.columnCM_CHRIST_FAMILY_RELATION;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_BANABA_NAMEColumn {
                get {
                    return this.columnCM_BANABA_NAME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_BANABA_CM_IDColumn {
                get {
                    return this.columnCM_BANABA_CM_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_FAMILY_MASTER_CM_SEQColumn {
                get {
                    return this.columnCM_FAMILY_MASTER_CM_SEQ;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_FAMILY_PARTHER_CM_SEQColumn {
                get {
                    return this.columnCM_FAMILY_PARTHER_CM_SEQ;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_FAMILY_PARTHER_CM_NAMEColumn {
                get {
                    return this.columnCM_FAMILY_PARTHER_CM_NAME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_FAMILY_INOUT_HISTORYColumn {
                get {
                    return this.columnCM_FAMILY_INOUT_HISTORY;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn EXT_CM_AGEColumn {
                get {
                    return this.columnEXT_CM_AGE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn EXT_CM_PIC_FULLColumn {
                get {
                    return this.columnEXT_CM_PIC_FULL;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn EXT_CM_PIC_SUB_FULLColumn {
                get {
                    return this.columnEXT_CM_PIC_SUB_FULL;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_EDU_TXTColumn {
                get {
                    return this.columnCM_EDU_TXT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_GRADE_TXTColumn {
                get {
                    return this.columnCM_GRADE_TXT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_DUTY_TXTColumn {
                get {
                    return this.columnCM_DUTY_TXT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_POSITION_TXTColumn {
                get {
                    return this.columnCM_POSITION_TXT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_JOB_TYPE_TXTColumn {
                get {
                    return this.columnCM_JOB_TYPE_TXT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_JOB_DUTY_TXTColumn {
                get {
                    return this.columnCM_JOB_DUTY_TXT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_TYPE_TXTColumn {
                get {
                    return this.columnCM_TYPE_TXT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_TYPE_SUB_TXTColumn {
                get {
                    return this.columnCM_TYPE_SUB_TXT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_STATUS_TXTColumn {
                get {
                    return this.columnCM_STATUS_TXT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_GIFT_TXTColumn {
                get {
                    return this.columnCM_GIFT_TXT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_CHRIST_FAMILY_RELATION_TXTColumn {
                get {
                    return this.columnCM_CHRIST_FAMILY_RELATION_TXT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_CHRIST_FAMILY_RELATION_SORTColumn {
                get {
                    return this.columnCM_CHRIST_FAMILY_RELATION_SORT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn EXT_VIEW_CM_POSTCODEColumn {
                get {
                    return this.columnEXT_VIEW_CM_POSTCODE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn EXT_VIEW_CM_ADDRColumn {
                get {
                    return this.columnEXT_VIEW_CM_ADDR;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_SOCIALNUMBERColumn {
                get {
                    return this.columnCM_SOCIALNUMBER;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_PREVIOUS_CHURCH_PASTORColumn {
                get {
                    return this.columnCM_PREVIOUS_CHURCH_PASTOR;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_JOB_DETAILColumn {
                get {
                    return this.columnCM_JOB_DETAIL;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_CERTIFICATEColumn {
                get {
                    return this.columnCM_CERTIFICATE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_RESIDENCE_HOMEColumn {
                get {
                    return this.columnCM_RESIDENCE_HOME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_RESIDENCE_HOME_CODEColumn {
                get {
                    return this.columnCM_RESIDENCE_HOME_CODE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_ADD_BINARYColumn {
                get {
                    return this.columnCM_ADD_BINARY;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_GENDER_CODEColumn {
                get {
                    return this.columnCM_GENDER_CODE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_MARRIED_TXTColumn {
                get {
                    return this.columnCM_MARRIED_TXT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn IS_ORGNIZEColumn {
                get {
                    return this.columnIS_ORGNIZE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn EXT_HP_NOColumn {
                get {
                    return this.columnEXT_HP_NO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn EXT_EMAILColumn {
                get {
                    return this.columnEXT_EMAIL;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn EXT_BIRTHDAYColumn {
                get {
                    return this.columnEXT_BIRTHDAY;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_PREV_DUTYColumn {
                get {
                    return this.columnCM_PREV_DUTY;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_PREV_DUTY_TXTColumn {
                get {
                    return this.columnCM_PREV_DUTY_TXT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_FR_101Column {
                get {
                    return this.columnCM_FR_101;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_FR_102Column {
                get {
                    return this.columnCM_FR_102;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_FR_201Column {
                get {
                    return this.columnCM_FR_201;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_FR_202Column {
                get {
                    return this.columnCM_FR_202;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_FR_203Column {
                get {
                    return this.columnCM_FR_203;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_FR_204Column {
                get {
                    return this.columnCM_FR_204;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_FR_205Column {
                get {
                    return this.columnCM_FR_205;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_FR_206Column {
                get {
                    return this.columnCM_FR_206;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_FR_207Column {
                get {
                    return this.columnCM_FR_207;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_FR_208Column {
                get {
                    return this.columnCM_FR_208;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_FR_209Column {
                get {
                    return this.columnCM_FR_209;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_FR_210Column {
                get {
                    return this.columnCM_FR_210;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_FR_211Column {
                get {
                    return this.columnCM_FR_211;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_FR_212Column {
                get {
                    return this.columnCM_FR_212;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_FR_213Column {
                get {
                    return this.columnCM_FR_213;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_FR_214Column {
                get {
                    return this.columnCM_FR_214;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_FR_215Column {
                get {
                    return this.columnCM_FR_215;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_FR_301Column {
                get {
                    return this.columnCM_FR_301;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_FR_302Column {
                get {
                    return this.columnCM_FR_302;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_FR_401Column {
                get {
                    return this.columnCM_FR_401;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_FR_402Column {
                get {
                    return this.columnCM_FR_402;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_FR_403Column {
                get {
                    return this.columnCM_FR_403;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_FR_404Column {
                get {
                    return this.columnCM_FR_404;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_FR_405Column {
                get {
                    return this.columnCM_FR_405;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_FR_406Column {
                get {
                    return this.columnCM_FR_406;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_FR_407Column {
                get {
                    return this.columnCM_FR_407;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public CHRIST_MEMBERRow NewCHRIST_MEMBERRow() {
                return ((CHRIST_MEMBERRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CHRIST_MEMBERRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(CHRIST_MEMBERRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.CHRIST_MEMBERRowChanged != null)) {
                    this.CHRIST_MEMBERRowChanged(this, new CHRIST_MEMBERRowChangeEvent(((CHRIST_MEMBERRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.CHRIST_MEMBERRowChanging != null)) {
                    this.CHRIST_MEMBERRowChanging(this, new CHRIST_MEMBERRowChangeEvent(((CHRIST_MEMBERRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.CHRIST_MEMBERRowDeleted != null)) {
                    this.CHRIST_MEMBERRowDeleted(this, new CHRIST_MEMBERRowChangeEvent(((CHRIST_MEMBERRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.CHRIST_MEMBERRowDeleting != null)) {
                    this.CHRIST_MEMBERRowDeleting(this, new CHRIST_MEMBERRowChangeEvent(((CHRIST_MEMBERRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void RemoveCHRIST_MEMBERRow(CHRIST_MEMBERRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CHRIST_MEMBERRow : global::System.Data.DataRow {

            private CHRIST_MEMBERDataTable tableCHRIST_MEMBER;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal CHRIST_MEMBERRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCHRIST_MEMBER = ((CHRIST_MEMBERDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool CM_GRID_CHECKED {
                get {
                    try {
                        return ((bool)(this[this.tableCHRIST_MEMBER.CM_GRID_CHECKEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_GRID_CHECKED\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_GRID_CHECKEDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_IMG_URL {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_IMG_URLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_IMG_URL\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_IMG_URLColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long CM_SEQ {
                get {
                    try {
                        return ((long)(this[this.tableCHRIST_MEMBER.CM_SEQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_SEQ\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_SEQColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_CODE {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_CODE\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_CODEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_PW {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_PWColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_PW\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_PWColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public short CM_LEVEL {
                get {
                    try {
                        return ((short)(this[this.tableCHRIST_MEMBER.CM_LEVELColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_LEVEL\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_LEVELColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.DateTime CM_REGISTER_DATETIME {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCHRIST_MEMBER.CM_REGISTER_DATETIMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_REGISTER_DATETIME\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_REGISTER_DATETIMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.DateTime CM_REG_DATETIME {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCHRIST_MEMBER.CM_REG_DATETIMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_REG_DATETIME\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_REG_DATETIMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.DateTime CM_MODY_DATETIME {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCHRIST_MEMBER.CM_MODY_DATETIMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_MODY_DATETIME\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_MODY_DATETIMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_NAME {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_NAME\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_NAMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_NAME_FAST {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_NAME_FASTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_NAME_FAST\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_NAME_FASTColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_NAME_LAST {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_NAME_LASTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_NAME_LAST\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_NAME_LASTColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_PHOTO_ID_NAME {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_PHOTO_ID_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_PHOTO_ID_NAME\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_PHOTO_ID_NAMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_PHOTO_ID_PATH {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_PHOTO_ID_PATHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_PHOTO_ID_PATH\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_PHOTO_ID_PATHColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_PHOTO_SUB_NAME {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_PHOTO_SUB_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_PHOTO_SUB_NAME\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_PHOTO_SUB_NAMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_PHOTO_SUB_PATH {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_PHOTO_SUB_PATHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_PHOTO_SUB_PATH\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_PHOTO_SUB_PATHColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_GENDER {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_GENDERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_GENDER\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_GENDERColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int CM_BIRTHDAYN {
                get {
                    try {
                        return ((int)(this[this.tableCHRIST_MEMBER.CM_BIRTHDAYNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_BIRTHDAYN\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_BIRTHDAYNColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_BIRTHDAY {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_BIRTHDAYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_BIRTHDAY\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_BIRTHDAYColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_BIRTHDAY_CODE {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_BIRTHDAY_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_BIRTHDAY_CODE\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_BIRTHDAY_CODEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_BIRTHDAY_TYPE {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_BIRTHDAY_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_BIRTHDAY_TYPE\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_BIRTHDAY_TYPEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_TEL_NO {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_TEL_NOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_TEL_NO\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_TEL_NOColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_HP_NO_F {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_HP_NO_FColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_HP_NO_F\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_HP_NO_FColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_HP_NO_M {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_HP_NO_MColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_HP_NO_M\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_HP_NO_MColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_HP_NO_L {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_HP_NO_LColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_HP_NO_L\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_HP_NO_LColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_POST_ZONECODE {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_POST_ZONECODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_POST_ZONECODE\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_POST_ZONECODEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_POST_NO_F {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_POST_NO_FColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_POST_NO_F\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_POST_NO_FColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_POST_NO_L {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_POST_NO_LColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_POST_NO_L\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_POST_NO_LColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_ADDRESS {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_ADDRESSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_ADDRESS\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_ADDRESSColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_STREET {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_STREETColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_STREET\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_STREETColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_EMAIL_ID {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_EMAIL_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_EMAIL_ID\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_EMAIL_IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_EMAIL_DOMAIN {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_EMAIL_DOMAINColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_EMAIL_DOMAIN\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_EMAIL_DOMAINColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_MEMO {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_MEMOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_MEMO\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_MEMOColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_RESIDENCE_TYPE {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_RESIDENCE_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_RESIDENCE_TYPE\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_RESIDENCE_TYPEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_RESIDENCE_TYPE_CODE {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_RESIDENCE_TYPE_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_RESIDENCE_TYPE_CODE\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_RESIDENCE_TYPE_CODEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_HAVE_CAR {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_HAVE_CARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_HAVE_CAR\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_HAVE_CARColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_HAVE_CAR_NUMBER {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_HAVE_CAR_NUMBERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_HAVE_CAR_NUMBER\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_HAVE_CAR_NUMBERColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int CM_HAVE_CAR_TYPE {
                get {
                    try {
                        return ((int)(this[this.tableCHRIST_MEMBER.CM_HAVE_CAR_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_HAVE_CAR_TYPE\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_HAVE_CAR_TYPEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_MARRIED {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_MARRIEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_MARRIED\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_MARRIEDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.DateTime CM_MARRIED_DATE {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCHRIST_MEMBER.CM_MARRIED_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_MARRIED_DATE\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_MARRIED_DATEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_EDU {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_EDUColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_EDU\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_EDUColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.DateTime CM_EDU_DATE {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCHRIST_MEMBER.CM_EDU_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_EDU_DATE\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_EDU_DATEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_EDU_SCHOOL_NAME {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_EDU_SCHOOL_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_EDU_SCHOOL_NAME\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_EDU_SCHOOL_NAMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_EDU_SPECIALTY {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_EDU_SPECIALTYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_EDU_SPECIALTY\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_EDU_SPECIALTYColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_REGSTER_REASON {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_REGSTER_REASONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_REGSTER_REASON\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_REGSTER_REASONColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int CM_REGSTER_REASON_ID {
                get {
                    try {
                        return ((int)(this[this.tableCHRIST_MEMBER.CM_REGSTER_REASON_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_REGSTER_REASON_ID\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_REGSTER_REASON_IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_REGSTER_GUIDE_NAME {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_REGSTER_GUIDE_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_REGSTER_GUIDE_NAME\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_REGSTER_GUIDE_NAMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long CM_REGSTER_GUIDE_ID {
                get {
                    try {
                        return ((long)(this[this.tableCHRIST_MEMBER.CM_REGSTER_GUIDE_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_REGSTER_GUIDE_ID\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_REGSTER_GUIDE_IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_PREVIOUS_CHURCH_NAME {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_PREVIOUS_CHURCH_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_PREVIOUS_CHURCH_NAME\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_PREVIOUS_CHURCH_NAMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_CHRIST_CAREER {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_CHRIST_CAREERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_CHRIST_CAREER\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_CHRIST_CAREERColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int CM_CHRIST_CAREER_ID {
                get {
                    try {
                        return ((int)(this[this.tableCHRIST_MEMBER.CM_CHRIST_CAREER_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_CHRIST_CAREER_ID\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_CHRIST_CAREER_IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_JOB_TYPE {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_JOB_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_JOB_TYPE\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_JOB_TYPEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_JOB_DUTY {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_JOB_DUTYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_JOB_DUTY\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_JOB_DUTYColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_JOB_COMPANY_NAME {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_JOB_COMPANY_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_JOB_COMPANY_NAME\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_JOB_COMPANY_NAMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_JOB_MEMO {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_JOB_MEMOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_JOB_MEMO\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_JOB_MEMOColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_JOB_TEL_NO {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_JOB_TEL_NOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_JOB_TEL_NO\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_JOB_TEL_NOColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_JOB_EMAIL_ID {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_JOB_EMAIL_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_JOB_EMAIL_ID\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_JOB_EMAIL_IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_JOB_EMAIL_DOMAIN {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_JOB_EMAIL_DOMAINColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_JOB_EMAIL_DOMAIN\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_JOB_EMAIL_DOMAINColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_JOB_POST_NO_F {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_JOB_POST_NO_FColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_JOB_POST_NO_F\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_JOB_POST_NO_FColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_JOB_POST_NO_L {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_JOB_POST_NO_LColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_JOB_POST_NO_L\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_JOB_POST_NO_LColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_JOB_ADDRESS {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_JOB_ADDRESSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_JOB_ADDRESS\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_JOB_ADDRESSColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_JOB_STREET {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_JOB_STREETColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_JOB_STREET\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_JOB_STREETColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_TYPE {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_TYPE\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_TYPEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_TYPE_SUB {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_TYPE_SUBColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_TYPE_SUB\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_TYPE_SUBColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_STATUS {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_STATUSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_STATUS\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_STATUSColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int CM_GIFT {
                get {
                    try {
                        return ((int)(this[this.tableCHRIST_MEMBER.CM_GIFTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_GIFT\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_GIFTColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool CM_AGREE_EMAIL {
                get {
                    try {
                        return ((bool)(this[this.tableCHRIST_MEMBER.CM_AGREE_EMAILColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_AGREE_EMAIL\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_AGREE_EMAILColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool CM_AGREE_SMS {
                get {
                    try {
                        return ((bool)(this[this.tableCHRIST_MEMBER.CM_AGREE_SMSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_AGREE_SMS\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_AGREE_SMSColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool CM_IS_DELETED {
                get {
                    try {
                        return ((bool)(this[this.tableCHRIST_MEMBER.CM_IS_DELETEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_IS_DELETED\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_IS_DELETEDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_DUTY {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_DUTYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_DUTY\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_DUTYColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_POSITION {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_POSITIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_POSITION\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_POSITIONColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.DateTime CM_DUTY_DATE {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCHRIST_MEMBER.CM_DUTY_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_DUTY_DATE\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_DUTY_DATEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_DUTY_CHRIST {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_DUTY_CHRISTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_DUTY_CHRIST\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_DUTY_CHRISTColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_DUTY_CHURCH {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_DUTY_CHURCHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_DUTY_CHURCH\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_DUTY_CHURCHColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_GRADE {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_GRADEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_GRADE\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_GRADEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.DateTime CM_GRADE_DATE {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCHRIST_MEMBER.CM_GRADE_DATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_GRADE_DATE\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_GRADE_DATEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_GRADE_CHRIST {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_GRADE_CHRISTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_GRADE_CHRIST\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_GRADE_CHRISTColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_GRADE_CHURCH {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_GRADE_CHURCHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_GRADE_CHURCH\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_GRADE_CHURCHColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_CHRIST_HOLD_NAME {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_CHRIST_HOLD_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_CHRIST_HOLD_NAME\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_CHRIST_HOLD_NAMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long CM_CHRIST_HOLD_CODE {
                get {
                    try {
                        return ((long)(this[this.tableCHRIST_MEMBER.CM_CHRIST_HOLD_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_CHRIST_HOLD_CODE\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_CHRIST_HOLD_CODEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_CHRIST_FAMILY_RELATION {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_CHRIST_FAMILY_RELATIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_CHRIST_FAMILY_RELATION\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_CHRIST_FAMILY_RELATIONColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_BANABA_NAME {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_BANABA_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_BANABA_NAME\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_BANABA_NAMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long CM_BANABA_CM_ID {
                get {
                    try {
                        return ((long)(this[this.tableCHRIST_MEMBER.CM_BANABA_CM_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_BANABA_CM_ID\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_BANABA_CM_IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long CM_FAMILY_MASTER_CM_SEQ {
                get {
                    try {
                        return ((long)(this[this.tableCHRIST_MEMBER.CM_FAMILY_MASTER_CM_SEQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_FAMILY_MASTER_CM_SEQ\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_FAMILY_MASTER_CM_SEQColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long CM_FAMILY_PARTHER_CM_SEQ {
                get {
                    try {
                        return ((long)(this[this.tableCHRIST_MEMBER.CM_FAMILY_PARTHER_CM_SEQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_FAMILY_PARTHER_CM_SEQ\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_FAMILY_PARTHER_CM_SEQColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_FAMILY_PARTHER_CM_NAME {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_FAMILY_PARTHER_CM_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_FAMILY_PARTHER_CM_NAME\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_FAMILY_PARTHER_CM_NAMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int CM_FAMILY_INOUT_HISTORY {
                get {
                    try {
                        return ((int)(this[this.tableCHRIST_MEMBER.CM_FAMILY_INOUT_HISTORYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_FAMILY_INOUT_HISTORY\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_FAMILY_INOUT_HISTORYColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int EXT_CM_AGE {
                get {
                    try {
                        return ((int)(this[this.tableCHRIST_MEMBER.EXT_CM_AGEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EXT_CM_AGE\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.EXT_CM_AGEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string EXT_CM_PIC_FULL {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.EXT_CM_PIC_FULLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EXT_CM_PIC_FULL\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.EXT_CM_PIC_FULLColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string EXT_CM_PIC_SUB_FULL {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.EXT_CM_PIC_SUB_FULLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EXT_CM_PIC_SUB_FULL\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.EXT_CM_PIC_SUB_FULLColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_EDU_TXT {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_EDU_TXTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_EDU_TXT\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_EDU_TXTColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_GRADE_TXT {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_GRADE_TXTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_GRADE_TXT\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_GRADE_TXTColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_DUTY_TXT {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_DUTY_TXTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_DUTY_TXT\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_DUTY_TXTColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_POSITION_TXT {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_POSITION_TXTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_POSITION_TXT\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_POSITION_TXTColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_JOB_TYPE_TXT {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_JOB_TYPE_TXTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_JOB_TYPE_TXT\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_JOB_TYPE_TXTColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_JOB_DUTY_TXT {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_JOB_DUTY_TXTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_JOB_DUTY_TXT\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_JOB_DUTY_TXTColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_TYPE_TXT {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_TYPE_TXTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_TYPE_TXT\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_TYPE_TXTColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_TYPE_SUB_TXT {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_TYPE_SUB_TXTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_TYPE_SUB_TXT\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_TYPE_SUB_TXTColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_STATUS_TXT {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_STATUS_TXTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_STATUS_TXT\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_STATUS_TXTColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_GIFT_TXT {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_GIFT_TXTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_GIFT_TXT\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_GIFT_TXTColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_CHRIST_FAMILY_RELATION_TXT {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_CHRIST_FAMILY_RELATION_TXTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_CHRIST_FAMILY_RELATION_TXT\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_CHRIST_FAMILY_RELATION_TXTColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int CM_CHRIST_FAMILY_RELATION_SORT {
                get {
                    try {
                        return ((int)(this[this.tableCHRIST_MEMBER.CM_CHRIST_FAMILY_RELATION_SORTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_CHRIST_FAMILY_RELATION_SORT\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_CHRIST_FAMILY_RELATION_SORTColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string EXT_VIEW_CM_POSTCODE {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.EXT_VIEW_CM_POSTCODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EXT_VIEW_CM_POSTCODE\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.EXT_VIEW_CM_POSTCODEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string EXT_VIEW_CM_ADDR {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.EXT_VIEW_CM_ADDRColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EXT_VIEW_CM_ADDR\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.EXT_VIEW_CM_ADDRColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_SOCIALNUMBER {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_SOCIALNUMBERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_SOCIALNUMBER\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_SOCIALNUMBERColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_PREVIOUS_CHURCH_PASTOR {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_PREVIOUS_CHURCH_PASTORColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_PREVIOUS_CHURCH_PASTOR\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_PREVIOUS_CHURCH_PASTORColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_JOB_DETAIL {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_JOB_DETAILColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_JOB_DETAIL\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_JOB_DETAILColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_CERTIFICATE {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_CERTIFICATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_CERTIFICATE\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_CERTIFICATEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_RESIDENCE_HOME {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_RESIDENCE_HOMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_RESIDENCE_HOME\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_RESIDENCE_HOMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_RESIDENCE_HOME_CODE {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_RESIDENCE_HOME_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_RESIDENCE_HOME_CODE\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_RESIDENCE_HOME_CODEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public byte[] CM_ADD_BINARY {
                get {
                    try {
                        return ((byte[])(this[this.tableCHRIST_MEMBER.CM_ADD_BINARYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_ADD_BINARY\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_ADD_BINARYColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_GENDER_CODE {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_GENDER_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_GENDER_CODE\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_GENDER_CODEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_MARRIED_TXT {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_MARRIED_TXTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_MARRIED_TXT\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_MARRIED_TXTColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool IS_ORGNIZE {
                get {
                    try {
                        return ((bool)(this[this.tableCHRIST_MEMBER.IS_ORGNIZEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IS_ORGNIZE\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.IS_ORGNIZEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string EXT_HP_NO {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.EXT_HP_NOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EXT_HP_NO\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.EXT_HP_NOColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string EXT_EMAIL {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.EXT_EMAILColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EXT_EMAIL\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.EXT_EMAILColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string EXT_BIRTHDAY {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.EXT_BIRTHDAYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EXT_BIRTHDAY\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.EXT_BIRTHDAYColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_PREV_DUTY {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_PREV_DUTYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_PREV_DUTY\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_PREV_DUTYColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_PREV_DUTY_TXT {
                get {
                    try {
                        return ((string)(this[this.tableCHRIST_MEMBER.CM_PREV_DUTY_TXTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_PREV_DUTY_TXT\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_PREV_DUTY_TXTColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long CM_FR_101 {
                get {
                    try {
                        return ((long)(this[this.tableCHRIST_MEMBER.CM_FR_101Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_FR_101\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_FR_101Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long CM_FR_102 {
                get {
                    try {
                        return ((long)(this[this.tableCHRIST_MEMBER.CM_FR_102Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_FR_102\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_FR_102Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long CM_FR_201 {
                get {
                    try {
                        return ((long)(this[this.tableCHRIST_MEMBER.CM_FR_201Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_FR_201\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_FR_201Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long CM_FR_202 {
                get {
                    try {
                        return ((long)(this[this.tableCHRIST_MEMBER.CM_FR_202Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_FR_202\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_FR_202Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long CM_FR_203 {
                get {
                    try {
                        return ((long)(this[this.tableCHRIST_MEMBER.CM_FR_203Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_FR_203\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_FR_203Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long CM_FR_204 {
                get {
                    try {
                        return ((long)(this[this.tableCHRIST_MEMBER.CM_FR_204Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_FR_204\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_FR_204Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long CM_FR_205 {
                get {
                    try {
                        return ((long)(this[this.tableCHRIST_MEMBER.CM_FR_205Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_FR_205\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_FR_205Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long CM_FR_206 {
                get {
                    try {
                        return ((long)(this[this.tableCHRIST_MEMBER.CM_FR_206Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_FR_206\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_FR_206Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long CM_FR_207 {
                get {
                    try {
                        return ((long)(this[this.tableCHRIST_MEMBER.CM_FR_207Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_FR_207\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_FR_207Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long CM_FR_208 {
                get {
                    try {
                        return ((long)(this[this.tableCHRIST_MEMBER.CM_FR_208Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_FR_208\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_FR_208Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long CM_FR_209 {
                get {
                    try {
                        return ((long)(this[this.tableCHRIST_MEMBER.CM_FR_209Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_FR_209\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_FR_209Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long CM_FR_210 {
                get {
                    try {
                        return ((long)(this[this.tableCHRIST_MEMBER.CM_FR_210Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_FR_210\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_FR_210Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long CM_FR_211 {
                get {
                    try {
                        return ((long)(this[this.tableCHRIST_MEMBER.CM_FR_211Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_FR_211\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_FR_211Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long CM_FR_212 {
                get {
                    try {
                        return ((long)(this[this.tableCHRIST_MEMBER.CM_FR_212Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_FR_212\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_FR_212Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long CM_FR_213 {
                get {
                    try {
                        return ((long)(this[this.tableCHRIST_MEMBER.CM_FR_213Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_FR_213\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_FR_213Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long CM_FR_214 {
                get {
                    try {
                        return ((long)(this[this.tableCHRIST_MEMBER.CM_FR_214Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_FR_214\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_FR_214Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long CM_FR_215 {
                get {
                    try {
                        return ((long)(this[this.tableCHRIST_MEMBER.CM_FR_215Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_FR_215\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_FR_215Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long CM_FR_301 {
                get {
                    try {
                        return ((long)(this[this.tableCHRIST_MEMBER.CM_FR_301Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_FR_301\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_FR_301Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long CM_FR_302 {
                get {
                    try {
                        return ((long)(this[this.tableCHRIST_MEMBER.CM_FR_302Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_FR_302\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_FR_302Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long CM_FR_401 {
                get {
                    try {
                        return ((long)(this[this.tableCHRIST_MEMBER.CM_FR_401Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_FR_401\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_FR_401Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long CM_FR_402 {
                get {
                    try {
                        return ((long)(this[this.tableCHRIST_MEMBER.CM_FR_402Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_FR_402\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_FR_402Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long CM_FR_403 {
                get {
                    try {
                        return ((long)(this[this.tableCHRIST_MEMBER.CM_FR_403Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_FR_403\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_FR_403Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long CM_FR_404 {
                get {
                    try {
                        return ((long)(this[this.tableCHRIST_MEMBER.CM_FR_404Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_FR_404\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_FR_404Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long CM_FR_405 {
                get {
                    try {
                        return ((long)(this[this.tableCHRIST_MEMBER.CM_FR_405Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_FR_405\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_FR_405Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long CM_FR_406 {
                get {
                    try {
                        return ((long)(this[this.tableCHRIST_MEMBER.CM_FR_406Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_FR_406\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_FR_406Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long CM_FR_407 {
                get {
                    try {
                        return ((long)(this[this.tableCHRIST_MEMBER.CM_FR_407Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_FR_407\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_FR_407Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long CM_FR_408 {
                get {
                    try {
                        return ((long)(this[this.tableCHRIST_MEMBER.CM_FR_408Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_FR_408\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_FR_408Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long CM_FR_409 {
                get {
                    try {
                        return ((long)(this[this.tableCHRIST_MEMBER.CM_FR_409Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_FR_409\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_FR_409Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long CM_FR_410 {
                get {
                    try {
                        return ((long)(this[this.tableCHRIST_MEMBER.CM_FR_410Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_FR_410\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_FR_410Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long CM_FR_411 {
                get {
                    try {
                        return ((long)(this[this.tableCHRIST_MEMBER.CM_FR_411Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_FR_411\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_FR_411Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long CM_FR_412 {
                get {
                    try {
                        return ((long)(this[this.tableCHRIST_MEMBER.CM_FR_412Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_FR_412\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_FR_412Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long CM_FR_413 {
                get {
                    try {
                        return ((long)(this[this.tableCHRIST_MEMBER.CM_FR_413Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_FR_413\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_FR_413Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long CM_FR_414 {
                get {
                    try {
                        return ((long)(this[this.tableCHRIST_MEMBER.CM_FR_414Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_FR_414\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_FR_414Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long CM_FR_415 {
                get {
                    try {
                        return ((long)(this[this.tableCHRIST_MEMBER.CM_FR_415Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_FR_415\' in table \'CHRIST_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCHRIST_MEMBER.CM_FR_415Column] = value;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public class CHRIST_MEMBERRowChangeEvent : global::System.EventArgs {

            private CHRIST_MEMBERRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public CHRIST_MEMBERRowChangeEvent(CHRIST_MEMBERRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public CHRIST_MEMBERRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}

#pragma warning restore 1591
