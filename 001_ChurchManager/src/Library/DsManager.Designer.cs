namespace ChurchManager.Library {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DsManager : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ADMIN_MEMBERDataTable : global::System.Data.TypedTableBase<ADMIN_MEMBERRow> {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P910Column {
                get {
                    return this.columnAM_P910;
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
            public ADMIN_MEMBERRow this[int index] {
                get {
                    return ((ADMIN_MEMBERRow)(this.Rows[index]));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event ADMIN_MEMBERRowChangeEventHandler ADMIN_MEMBERRowChanging;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event ADMIN_MEMBERRowChangeEventHandler ADMIN_MEMBERRowChanged;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event ADMIN_MEMBERRowChangeEventHandler ADMIN_MEMBERRowDeleting;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event ADMIN_MEMBERRowChangeEventHandler ADMIN_MEMBERRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void AddADMIN_MEMBERRow(ADMIN_MEMBERRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public ADMIN_MEMBERRow AddADMIN_MEMBERRow(bool GRID_CHECKED, string AM_ID, string AM_PWD, string AM_RE_PWD, string CM_CODE, string CM_NAME, string CM_DUTY, string CM_DEPART, string CM_TEL, string CM_ADDRESS, string AM_COMMENT, long AM_CM_SEQ, string AM_TEL, int AM_LEVEL, string AM_GROUP, int AM_SORT_NO, System.DateTime AM_REGISTER_DATETIME, System.DateTime AM_MODY_DATETIME, bool AM_IS_DELETED, bool AM_IS_SYSTEM, bool AM_IS_USED, int AM_REG_ADMIN, int AM_MOD_ADMIN, string AM_P100_H, string AM_P200_H, string AM_P300_H, string AM_P400_H, string AM_P500_H, string AM_P600_H, string AM_P700_H, string AM_P800_H, string AM_P900_H, bool AM_P100, bool AM_P200, bool AM_P300, bool AM_P400, bool AM_P500, bool AM_P600, bool AM_P700, bool AM_P800, bool AM_P900, bool AM_P101, bool AM_P102, bool AM_P103, bool AM_P104, bool AM_P105, bool AM_P106, bool AM_P107, bool AM_P108, bool AM_P109, bool AM_P110, bool AM_P201, bool AM_P202, bool AM_P203, bool AM_P204, bool AM_P205, bool AM_P206, bool AM_P207, bool AM_P208, bool AM_P209, bool AM_P210, bool AM_P301, bool AM_P302, bool AM_P303, bool AM_P304, bool AM_P305, bool AM_P306, bool AM_P307, bool AM_P308, bool AM_P309, bool AM_P310, bool AM_P401, bool AM_P402, bool AM_P403, bool AM_P404, bool AM_P405, bool AM_P406, bool AM_P407, bool AM_P408, bool AM_P409, bool AM_P410, bool AM_P501, bool AM_P502, bool AM_P503, bool AM_P504, bool AM_P505, bool AM_P506, bool AM_P507, bool AM_P508, bool AM_P509, bool AM_P510, bool AM_P601, bool AM_P602, bool AM_P603, bool AM_P604, bool AM_P605, bool AM_P606, bool AM_P607, bool AM_P608, bool AM_P609, bool AM_P610, bool AM_P701, bool AM_P702, bool AM_P703, bool AM_P704, bool AM_P705, bool AM_P706, bool AM_P707, bool AM_P708, bool AM_P709, bool AM_P710, bool AM_P801, bool AM_P802, bool AM_P803, bool AM_P804, bool AM_P805, bool AM_P806, bool AM_P807, bool AM_P808, bool AM_P809, bool AM_P810, bool AM_P901, bool AM_P902, bool AM_P903, bool AM_P904, bool AM_P905, bool AM_P906, bool AM_P907, bool AM_P908, bool AM_P909, bool AM_P910) {
                ADMIN_MEMBERRow rowADMIN_MEMBERRow = ((ADMIN_MEMBERRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        GRID_CHECKED,
                        AM_ID,
                        AM_PWD,
                        AM_RE_PWD,
                        CM_CODE,
                        CM_NAME,
                        CM_DUTY,
                        CM_DEPART,
                        CM_TEL,
                        CM_ADDRESS,
                        AM_COMMENT,
                        AM_CM_SEQ,
                        AM_TEL,
                        AM_LEVEL,
                        AM_GROUP,
                        AM_SORT_NO,
                        AM_REGISTER_DATETIME,
                        AM_MODY_DATETIME,
                        AM_IS_DELETED,
                        AM_IS_SYSTEM,
                        AM_IS_USED,
                        AM_REG_ADMIN,
                        AM_MOD_ADMIN,
                        AM_P100_H,
                        AM_P200_H,
                        AM_P300_H,
                        AM_P400_H,
                        AM_P500_H,
                        AM_P600_H,
                        AM_P700_H,
                        AM_P800_H,
                        AM_P900_H,
                        AM_P100,
                        AM_P200,
                        AM_P300,
                        AM_P400,
                        AM_P500,
                        AM_P600,
                        AM_P700,
                        AM_P800,
                        AM_P900,
                        AM_P101,
                        AM_P102,
                        AM_P103,
                        AM_P104,
                        AM_P105,
                        AM_P106,
                        AM_P107,
                        AM_P108,
                        AM_P109,
                        AM_P110,
                        AM_P201,
                        AM_P202,
                        AM_P203,
                        AM_P204,
                        AM_P205,
                        AM_P206,
                        AM_P207,
                        AM_P208,
                        AM_P209,
                        AM_P210,
                        AM_P301,
                        AM_P302,
                        AM_P303,
                        AM_P304,
                        AM_P305,
                        AM_P306,
                        AM_P307,
                        AM_P308,
                        AM_P309,
                        AM_P310,
                        AM_P401,
                        AM_P402,
                        AM_P403,
                        AM_P404,
                        AM_P405,
                        AM_P406,
                        AM_P407,
                        AM_P408,
                        AM_P409,
                        AM_P410,
                        AM_P501,
                        AM_P502,
                        AM_P503,
                        AM_P504,
                        AM_P505,
                        AM_P506,
                        AM_P507,
                        AM_P508,
                        AM_P509,
                        AM_P510,
                        AM_P601,
                        AM_P602,
                        AM_P603,
                        AM_P604,
                        AM_P605,
                        AM_P606,
                        AM_P607,
                        AM_P608,
                        AM_P609,
                        AM_P610,
                        AM_P701,
                        AM_P702,
                        AM_P703,
                        AM_P704,
                        AM_P705,
                        AM_P706,
                        AM_P707,
                        AM_P708,
                        AM_P709,
                        AM_P710,
                        AM_P801,
                        AM_P802,
                        AM_P803,
                        AM_P804,
                        AM_P805,
                        AM_P806,
                        AM_P807,
                        AM_P808,
                        AM_P809,
                        AM_P810,
                        AM_P901,
                        AM_P902,
                        AM_P903,
                        AM_P904,
                        AM_P905,
                        AM_P906,
                        AM_P907,
                        AM_P908,
                        AM_P909,
                        AM_P910};
                rowADMIN_MEMBERRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowADMIN_MEMBERRow);
                return rowADMIN_MEMBERRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                ADMIN_MEMBERDataTable cln = ((ADMIN_MEMBERDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ADMIN_MEMBERDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnGRID_CHECKED = base.Columns["GRID_CHECKED"];
                this.columnAM_ID = base.Columns["AM_ID"];
                this.columnAM_PWD = base.Columns["AM_PWD"];
                this.columnAM_RE_PWD = base.Columns["AM_RE_PWD"];
                this.columnCM_CODE = base.Columns["CM_CODE"];
                this.columnCM_NAME = base.Columns["CM_NAME"];
                this.columnCM_DUTY = base.Columns["CM_DUTY"];
                this.columnCM_DEPART = base.Columns["CM_DEPART"];
                this.columnCM_TEL = base.Columns["CM_TEL"];
                this.columnCM_ADDRESS = base.Columns["CM_ADDRESS"];
                this.columnAM_COMMENT = base.Columns["AM_COMMENT"];
                this.columnAM_CM_SEQ = base.Columns["AM_CM_SEQ"];
                this.columnAM_TEL = base.Columns["AM_TEL"];
                this.columnAM_LEVEL = base.Columns["AM_LEVEL"];
                this.columnAM_GROUP = base.Columns["AM_GROUP"];
                this.columnAM_SORT_NO = base.Columns["AM_SORT_NO"];
                this.columnAM_REGISTER_DATETIME = base.Columns["AM_REGISTER_DATETIME"];
                this.columnAM_MODY_DATETIME = base.Columns["AM_MODY_DATETIME"];
                this.columnAM_IS_DELETED = base.Columns["AM_IS_DELETED"];
                this.columnAM_IS_SYSTEM = base.Columns["AM_IS_SYSTEM"];
                this.columnAM_IS_USED = base.Columns["AM_IS_USED"];
                this.columnAM_REG_ADMIN = base.Columns["AM_REG_ADMIN"];
                this.columnAM_MOD_ADMIN = base.Columns["AM_MOD_ADMIN"];
                this.columnAM_P100_H = base.Columns["AM_P100_H"];
                this.columnAM_P200_H = base.Columns["AM_P200_H"];
                this.columnAM_P300_H = base.Columns["AM_P300_H"];
                this.columnAM_P400_H = base.Columns["AM_P400_H"];
                this.columnAM_P500_H = base.Columns["AM_P500_H"];
                this.columnAM_P600_H = base.Columns["AM_P600_H"];
                this.columnAM_P700_H = base.Columns["AM_P700_H"];
                this.columnAM_P800_H = base.Columns["AM_P800_H"];
                this.columnAM_P900_H = base.Columns["AM_P900_H"];
                this.columnAM_P100 = base.Columns["AM_P100"];
                this.columnAM_P200 = base.Columns["AM_P200"];
                this.columnAM_P300 = base.Columns["AM_P300"];
                this.columnAM_P400 = base.Columns["AM_P400"];
                this.columnAM_P500 = base.Columns["AM_P500"];
                this.columnAM_P600 = base.Columns["AM_P600"];
                this.columnAM_P700 = base.Columns["AM_P700"];
                this.columnAM_P800 = base.Columns["AM_P800"];
                this.columnAM_P900 = base.Columns["AM_P900"];
                this.columnAM_P101 = base.Columns["AM_P101"];
                this.columnAM_P102 = base.Columns["AM_P102"];
                this.columnAM_P103 = base.Columns["AM_P103"];
                this.columnAM_P104 = base.Columns["AM_P104"];
                this.columnAM_P105 = base.Columns["AM_P105"];
                this.columnAM_P106 = base.Columns["AM_P106"];
                this.columnAM_P107 = base.Columns["AM_P107"];
                this.columnAM_P108 = base.Columns["AM_P108"];
                this.columnAM_P109 = base.Columns["AM_P109"];
                this.columnAM_P110 = base.Columns["AM_P110"];
                this.columnAM_P201 = base.Columns["AM_P201"];
                this.columnAM_P202 = base.Columns["AM_P202"];
                this.columnAM_P203 = base.Columns["AM_P203"];
                this.columnAM_P204 = base.Columns["AM_P204"];
                this.columnAM_P205 = base.Columns["AM_P205"];
                this.columnAM_P206 = base.Columns["AM_P206"];
                this.columnAM_P207 = base.Columns["AM_P207"];
                this.columnAM_P208 = base.Columns["AM_P208"];
                this.columnAM_P209 = base.Columns["AM_P209"];
                this.columnAM_P210 = base.Columns["AM_P210"];
                this.columnAM_P301 = base.Columns["AM_P301"];
                this.columnAM_P302 = base.Columns["AM_P302"];
                this.columnAM_P303 = base.Columns["AM_P303"];
                this.columnAM_P304 = base.Columns["AM_P304"];
                this.columnAM_P305 = base.Columns["AM_P305"];
                this.columnAM_P306 = base.Columns["AM_P306"];
                this.columnAM_P307 = base.Columns["AM_P307"];
                this.columnAM_P308 = base.Columns["AM_P308"];
                this.columnAM_P309 = base.Columns["AM_P309"];
                this.columnAM_P310 = base.Columns["AM_P310"];
                this.columnAM_P401 = base.Columns["AM_P401"];
                this.columnAM_P402 = base.Columns["AM_P402"];
                this.columnAM_P403 = base.Columns["AM_P403"];
                this.columnAM_P404 = base.Columns["AM_P404"];
                this.columnAM_P405 = base.Columns["AM_P405"];
                this.columnAM_P406 = base.Columns["AM_P406"];
                this.columnAM_P407 = base.Columns["AM_P407"];
                this.columnAM_P408 = base.Columns["AM_P408"];
                this.columnAM_P409 = base.Columns["AM_P409"];
                this.columnAM_P410 = base.Columns["AM_P410"];
                this.columnAM_P501 = base.Columns["AM_P501"];
                this.columnAM_P502 = base.Columns["AM_P502"];
                this.columnAM_P503 = base.Columns["AM_P503"];
                this.columnAM_P504 = base.Columns["AM_P504"];
                this.columnAM_P505 = base.Columns["AM_P505"];
                this.columnAM_P506 = base.Columns["AM_P506"];
                this.columnAM_P507 = base.Columns["AM_P507"];
                this.columnAM_P508 = base.Columns["AM_P508"];
                this.columnAM_P509 = base.Columns["AM_P509"];
                this.columnAM_P510 = base.Columns["AM_P510"];
                this.columnAM_P601 = base.Columns["AM_P601"];
                this.columnAM_P602 = base.Columns["AM_P602"];
                this.columnAM_P603 = base.Columns["AM_P603"];
                this.columnAM_P604 = base.Columns["AM_P604"];
                this.columnAM_P605 = base.Columns["AM_P605"];
                this.columnAM_P606 = base.Columns["AM_P606"];
                this.columnAM_P607 = base.Columns["AM_P607"];
                this.columnAM_P608 = base.Columns["AM_P608"];
                this.columnAM_P609 = base.Columns["AM_P609"];
                this.columnAM_P610 = base.Columns["AM_P610"];
                this.columnAM_P701 = base.Columns["AM_P701"];
                this.columnAM_P702 = base.Columns["AM_P702"];
                this.columnAM_P703 = base.Columns["AM_P703"];
                this.columnAM_P704 = base.Columns["AM_P704"];
                this.columnAM_P705 = base.Columns["AM_P705"];
                this.columnAM_P706 = base.Columns["AM_P706"];
                this.columnAM_P707 = base.Columns["AM_P707"];
                this.columnAM_P708 = base.Columns["AM_P708"];
                this.columnAM_P709 = base.Columns["AM_P709"];
                this.columnAM_P710 = base.Columns["AM_P710"];
                this.columnAM_P801 = base.Columns["AM_P801"];
                this.columnAM_P802 = base.Columns["AM_P802"];
                this.columnAM_P803 = base.Columns["AM_P803"];
                this.columnAM_P804 = base.Columns["AM_P804"];
                this.columnAM_P805 = base.Columns["AM_P805"];
                this.columnAM_P806 = base.Columns["AM_P806"];
                this.columnAM_P807 = base.Columns["AM_P807"];
                this.columnAM_P808 = base.Columns["AM_P808"];
                this.columnAM_P809 = base.Columns["AM_P809"];
                this.columnAM_P810 = base.Columns["AM_P810"];
                this.columnAM_P901 = base.Columns["AM_P901"];
                this.columnAM_P902 = base.Columns["AM_P902"];
                this.columnAM_P903 = base.Columns["AM_P903"];
                this.columnAM_P904 = base.Columns["AM_P904"];
                this.columnAM_P905 = base.Columns["AM_P905"];
                this.columnAM_P906 = base.Columns["AM_P906"];
                this.columnAM_P907 = base.Columns["AM_P907"];
                this.columnAM_P908 = base.Columns["AM_P908"];
                this.columnAM_P909 = base.Columns["AM_P909"];
                this.columnAM_P910 = base.Columns["AM_P910"];
            }
        }
    }
}

#pragma warning restore 1591
