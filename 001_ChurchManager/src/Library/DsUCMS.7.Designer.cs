#pragma warning disable 1591

namespace ChurchManager.Library {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DsUCMS")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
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
        }
    }
}

#pragma warning restore 1591
