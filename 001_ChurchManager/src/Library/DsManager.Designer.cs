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

            private global::System.Data.DataColumn columnGRID_CHECKED;

            private global::System.Data.DataColumn columnAM_ID;

            private global::System.Data.DataColumn columnAM_PWD;

            private global::System.Data.DataColumn columnAM_RE_PWD;

            private global::System.Data.DataColumn columnCM_CODE;

            private global::System.Data.DataColumn columnCM_NAME;

            private global::System.Data.DataColumn columnCM_DUTY;

            private global::System.Data.DataColumn columnCM_DEPART;

            private global::System.Data.DataColumn columnCM_TEL;

            private global::System.Data.DataColumn columnCM_ADDRESS;

            private global::System.Data.DataColumn columnAM_COMMENT;

            private global::System.Data.DataColumn columnAM_CM_SEQ;

            private global::System.Data.DataColumn columnAM_TEL;

            private global::System.Data.DataColumn columnAM_LEVEL;

            private global::System.Data.DataColumn columnAM_GROUP;

            private global::System.Data.DataColumn columnAM_SORT_NO;

            private global::System.Data.DataColumn columnAM_REGISTER_DATETIME;

            private global::System.Data.DataColumn columnAM_MODY_DATETIME;

            private global::System.Data.DataColumn columnAM_IS_DELETED;

            private global::System.Data.DataColumn columnAM_IS_SYSTEM;

            private global::System.Data.DataColumn columnAM_IS_USED;

            private global::System.Data.DataColumn columnAM_REG_ADMIN;

            private global::System.Data.DataColumn columnAM_MOD_ADMIN;

            private global::System.Data.DataColumn columnAM_P100_H;

            private global::System.Data.DataColumn columnAM_P200_H;

            private global::System.Data.DataColumn columnAM_P300_H;

            private global::System.Data.DataColumn columnAM_P400_H;

            private global::System.Data.DataColumn columnAM_P500_H;

            private global::System.Data.DataColumn columnAM_P600_H;

            private global::System.Data.DataColumn columnAM_P700_H;

            private global::System.Data.DataColumn columnAM_P800_H;

            private global::System.Data.DataColumn columnAM_P900_H;

            private global::System.Data.DataColumn columnAM_P100;

            private global::System.Data.DataColumn columnAM_P200;

            private global::System.Data.DataColumn columnAM_P300;

            private global::System.Data.DataColumn columnAM_P400;

            private global::System.Data.DataColumn columnAM_P500;

            private global::System.Data.DataColumn columnAM_P600;

            private global::System.Data.DataColumn columnAM_P700;

            private global::System.Data.DataColumn columnAM_P800;

            private global::System.Data.DataColumn columnAM_P900;

            private global::System.Data.DataColumn columnAM_P101;

            private global::System.Data.DataColumn columnAM_P102;

            private global::System.Data.DataColumn columnAM_P103;

            private global::System.Data.DataColumn columnAM_P104;

            private global::System.Data.DataColumn columnAM_P105;

            private global::System.Data.DataColumn columnAM_P106;

            private global::System.Data.DataColumn columnAM_P107;

            private global::System.Data.DataColumn columnAM_P108;

            private global::System.Data.DataColumn columnAM_P109;

            private global::System.Data.DataColumn columnAM_P110;

            private global::System.Data.DataColumn columnAM_P201;

            private global::System.Data.DataColumn columnAM_P202;

            private global::System.Data.DataColumn columnAM_P203;

            private global::System.Data.DataColumn columnAM_P204;

            private global::System.Data.DataColumn columnAM_P205;

            private global::System.Data.DataColumn columnAM_P206;

            private global::System.Data.DataColumn columnAM_P207;

            private global::System.Data.DataColumn columnAM_P208;

            private global::System.Data.DataColumn columnAM_P209;

            private global::System.Data.DataColumn columnAM_P210;

            private global::System.Data.DataColumn columnAM_P301;

            private global::System.Data.DataColumn columnAM_P302;

            private global::System.Data.DataColumn columnAM_P303;

            private global::System.Data.DataColumn columnAM_P304;

            private global::System.Data.DataColumn columnAM_P305;

            private global::System.Data.DataColumn columnAM_P306;

            private global::System.Data.DataColumn columnAM_P307;

            private global::System.Data.DataColumn columnAM_P308;

            private global::System.Data.DataColumn columnAM_P309;

            private global::System.Data.DataColumn columnAM_P310;

            private global::System.Data.DataColumn columnAM_P401;

            private global::System.Data.DataColumn columnAM_P402;

            private global::System.Data.DataColumn columnAM_P403;

            private global::System.Data.DataColumn columnAM_P404;

            private global::System.Data.DataColumn columnAM_P405;

            private global::System.Data.DataColumn columnAM_P406;

            private global::System.Data.DataColumn columnAM_P407;

            private global::System.Data.DataColumn columnAM_P408;

            private global::System.Data.DataColumn columnAM_P409;

            private global::System.Data.DataColumn columnAM_P410;

            private global::System.Data.DataColumn columnAM_P501;

            private global::System.Data.DataColumn columnAM_P502;

            private global::System.Data.DataColumn columnAM_P503;

            private global::System.Data.DataColumn columnAM_P504;

            private global::System.Data.DataColumn columnAM_P505;

            private global::System.Data.DataColumn columnAM_P506;

            private global::System.Data.DataColumn columnAM_P507;

            private global::System.Data.DataColumn columnAM_P508;

            private global::System.Data.DataColumn columnAM_P509;

            private global::System.Data.DataColumn columnAM_P510;

            private global::System.Data.DataColumn columnAM_P601;

            private global::System.Data.DataColumn columnAM_P602;

            private global::System.Data.DataColumn columnAM_P603;

            private global::System.Data.DataColumn columnAM_P604;

            private global::System.Data.DataColumn columnAM_P605;

            private global::System.Data.DataColumn columnAM_P606;

            private global::System.Data.DataColumn columnAM_P607;

            private global::System.Data.DataColumn columnAM_P608;

            private global::System.Data.DataColumn columnAM_P609;

            private global::System.Data.DataColumn columnAM_P610;

            private global::System.Data.DataColumn columnAM_P701;

            private global::System.Data.DataColumn columnAM_P702;

            private global::System.Data.DataColumn columnAM_P703;

            private global::System.Data.DataColumn columnAM_P704;

            private global::System.Data.DataColumn columnAM_P705;

            private global::System.Data.DataColumn columnAM_P706;

            private global::System.Data.DataColumn columnAM_P707;

            private global::System.Data.DataColumn columnAM_P708;

            private global::System.Data.DataColumn columnAM_P709;

            private global::System.Data.DataColumn columnAM_P710;

            private global::System.Data.DataColumn columnAM_P801;

            private global::System.Data.DataColumn columnAM_P802;

            private global::System.Data.DataColumn columnAM_P803;

            private global::System.Data.DataColumn columnAM_P804;

            private global::System.Data.DataColumn columnAM_P805;

            private global::System.Data.DataColumn columnAM_P806;

            private global::System.Data.DataColumn columnAM_P807;

            private global::System.Data.DataColumn columnAM_P808;

            private global::System.Data.DataColumn columnAM_P809;

            private global::System.Data.DataColumn columnAM_P810;

            private global::System.Data.DataColumn columnAM_P901;

            private global::System.Data.DataColumn columnAM_P902;

            private global::System.Data.DataColumn columnAM_P903;

            private global::System.Data.DataColumn columnAM_P904;

            private global::System.Data.DataColumn columnAM_P905;

            private global::System.Data.DataColumn columnAM_P906;

            private global::System.Data.DataColumn columnAM_P907;

            private global::System.Data.DataColumn columnAM_P908;

            private global::System.Data.DataColumn columnAM_P909;

            private global::System.Data.DataColumn columnAM_P910;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public ADMIN_MEMBERDataTable() {
                this.TableName = "ADMIN_MEMBER";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn GRID_CHECKEDColumn {
                get {
                    return this.columnGRID_CHECKED;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_IDColumn {
                get {
                    return this.columnAM_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_PWDColumn {
                get {
                    return this.columnAM_PWD;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_RE_PWDColumn {
                get {
                    return this.columnAM_RE_PWD;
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
            public global::System.Data.DataColumn CM_NAMEColumn {
                get {
                    return this.columnCM_NAME;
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
            public global::System.Data.DataColumn CM_DEPARTColumn {
                get {
                    return this.columnCM_DEPART;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CM_TELColumn {
                get {
                    return this.columnCM_TEL;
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
            public global::System.Data.DataColumn AM_COMMENTColumn {
                get {
                    return this.columnAM_COMMENT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_CM_SEQColumn {
                get {
                    return this.columnAM_CM_SEQ;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_TELColumn {
                get {
                    return this.columnAM_TEL;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_LEVELColumn {
                get {
                    return this.columnAM_LEVEL;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_GROUPColumn {
                get {
                    return this.columnAM_GROUP;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_SORT_NOColumn {
                get {
                    return this.columnAM_SORT_NO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_REGISTER_DATETIMEColumn {
                get {
                    return this.columnAM_REGISTER_DATETIME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_MODY_DATETIMEColumn {
                get {
                    return this.columnAM_MODY_DATETIME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_IS_DELETEDColumn {
                get {
                    return this.columnAM_IS_DELETED;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_IS_SYSTEMColumn {
                get {
                    return this.columnAM_IS_SYSTEM;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_IS_USEDColumn {
                get {
                    return this.columnAM_IS_USED;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_REG_ADMINColumn {
                get {
                    return this.columnAM_REG_ADMIN;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_MOD_ADMINColumn {
                get {
                    return this.columnAM_MOD_ADMIN;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P100_HColumn {
                get {
                    return this.columnAM_P100_H;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P200_HColumn {
                get {
                    return this.columnAM_P200_H;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P300_HColumn {
                get {
                    return this.columnAM_P300_H;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P400_HColumn {
                get {
                    return this.columnAM_P400_H;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P500_HColumn {
                get {
                    return this.columnAM_P500_H;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P600_HColumn {
                get {
                    return this.columnAM_P600_H;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P700_HColumn {
                get {
                    return this.columnAM_P700_H;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P800_HColumn {
                get {
                    return this.columnAM_P800_H;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P900_HColumn {
                get {
                    return this.columnAM_P900_H;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P100Column {
                get {
                    return this.columnAM_P100;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P200Column {
                get {
                    return this.columnAM_P200;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P300Column {
                get {
                    return this.columnAM_P300;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P400Column {
                get {
                    return this.columnAM_P400;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P500Column {
                get {
                    return this.columnAM_P500;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P600Column {
                get {
                    return this.columnAM_P600;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P700Column {
                get {
                    return this.columnAM_P700;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P800Column {
                get {
                    return this.columnAM_P800;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P900Column {
                get {
                    return this.columnAM_P900;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P101Column {
                get {
                    return this.columnAM_P101;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P102Column {
                get {
                    return this.columnAM_P102;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P103Column {
                get {
                    return this.columnAM_P103;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P104Column {
                get {
                    return this.columnAM_P104;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P105Column {
                get {
                    return this.columnAM_P105;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P106Column {
                get {
                    return this.columnAM_P106;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P107Column {
                get {
                    return this.columnAM_P107;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P108Column {
                get {
                    return this.columnAM_P108;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P109Column {
                get {
                    return this.columnAM_P109;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P110Column {
                get {
                    return this.columnAM_P110;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P201Column {
                get {
                    return this.columnAM_P201;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P202Column {
                get {
                    return this.columnAM_P202;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P203Column {
                get {
                    return this.columnAM_P203;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P204Column {
                get {
                    return this.columnAM_P204;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P205Column {
                get {
                    return this.columnAM_P205;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P206Column {
                get {
                    return this.columnAM_P206;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P207Column {
                get {
                    return this.columnAM_P207;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P208Column {
                get {
                    return this.columnAM_P208;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P209Column {
                get {
                    return this.columnAM_P209;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P210Column {
                get {
                    return this.columnAM_P210;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P301Column {
                get {
                    return this.columnAM_P301;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P302Column {
                get {
                    return this.columnAM_P302;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P303Column {
                get {
                    return this.columnAM_P303;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P304Column {
                get {
                    return this.columnAM_P304;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P305Column {
                get {
                    return this.columnAM_P305;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P306Column {
                get {
                    return this.columnAM_P306;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P307Column {
                get {
                    return this.columnAM_P307;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P308Column {
                get {
                    return this.columnAM_P308;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P309Column {
                get {
                    return this.columnAM_P309;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P310Column {
                get {
                    return this.columnAM_P310;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P401Column {
                get {
                    return this.columnAM_P401;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P402Column {
                get {
                    return this.columnAM_P402;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P403Column {
                get {
                    return this.columnAM_P403;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P404Column {
                get {
                    return this.columnAM_P404;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P405Column {
                get {
                    return this.columnAM_P405;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P406Column {
                get {
                    return this.columnAM_P406;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P407Column {
                get {
                    return this.columnAM_P407;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P408Column {
                get {
                    return this.columnAM_P408;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P409Column {
                get {
                    return this.columnAM_P409;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P410Column {
                get {
                    return this.columnAM_P410;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P501Column {
                get {
                    return this.columnAM_P501;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P502Column {
                get {
                    return this.columnAM_P502;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P503Column {
                get {
                    return this.columnAM_P503;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P504Column {
                get {
                    return this.columnAM_P504;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P505Column {
                get {
                    return this.columnAM_P505;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P506Column {
                get {
                    return this.columnAM_P506;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P507Column {
                get {
                    return this.columnAM_P507;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P508Column {
                get {
                    return this.columnAM_P508;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P509Column {
                get {
                    return this.columnAM_P509;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P510Column {
                get {
                    return this.columnAM_P510;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P601Column {
                get {
                    return this.columnAM_P601;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P602Column {
                get {
                    return this.columnAM_P602;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P603Column {
                get {
                    return this.columnAM_P603;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P604Column {
                get {
                    return this.columnAM_P604;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P605Column {
                get {
                    return this.columnAM_P605;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P606Column {
                get {
                    return this.columnAM_P606;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P607Column {
                get {
                    return this.columnAM_P607;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P608Column {
                get {
                    return this.columnAM_P608;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P609Column {
                get {
                    return this.columnAM_P609;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P610Column {
                get {
                    return this.columnAM_P610;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P701Column {
                get {
                    return this.columnAM_P701;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P702Column {
                get {
                    return this.columnAM_P702;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P703Column {
                get {
                    return this.columnAM_P703;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P704Column {
                get {
                    return this.columnAM_P704;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P705Column {
                get {
                    return this.columnAM_P705;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P706Column {
                get {
                    return this.columnAM_P706;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P707Column {
                get {
                    return this.columnAM_P707;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P708Column {
                get {
                    return this.columnAM_P708;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P709Column {
                get {
                    return this.columnAM_P709;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P710Column {
                get {
                    return this.columnAM_P710;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P801Column {
                get {
                    return this.columnAM_P801;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P802Column {
                get {
                    return this.columnAM_P802;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P803Column {
                get {
                    return this.columnAM_P803;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P804Column {
                get {
                    return this.columnAM_P804;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P805Column {
                get {
                    return this.columnAM_P805;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P806Column {
                get {
                    return this.columnAM_P806;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P807Column {
                get {
                    return this.columnAM_P807;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P808Column {
                get {
                    return this.columnAM_P808;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P809Column {
                get {
                    return this.columnAM_P809;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P810Column {
                get {
                    return this.columnAM_P810;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P901Column {
                get {
                    return this.columnAM_P901;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P902Column {
                get {
                    return this.columnAM_P902;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P903Column {
                get {
                    return this.columnAM_P903;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P904Column {
                get {
                    return this.columnAM_P904;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P905Column {
                get {
                    return this.columnAM_P905;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P906Column {
                get {
                    return this.columnAM_P906;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P907Column {
                get {
                    return this.columnAM_P907;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P908Column {
                get {
                    return this.columnAM_P908;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AM_P909Column {
                get {
                    return this.columnAM_P909;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ADMIN_MEMBERRowChanging != null)) {
                    this.ADMIN_MEMBERRowChanging(this, new ADMIN_MEMBERRowChangeEvent(((ADMIN_MEMBERRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ADMIN_MEMBERRowDeleted != null)) {
                    this.ADMIN_MEMBERRowDeleted(this, new ADMIN_MEMBERRowChangeEvent(((ADMIN_MEMBERRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ADMIN_MEMBERRowDeleting != null)) {
                    this.ADMIN_MEMBERRowDeleting(this, new ADMIN_MEMBERRowChangeEvent(((ADMIN_MEMBERRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void RemoveADMIN_MEMBERRow(ADMIN_MEMBERRow row) {
                this.Rows.Remove(row);
            }
        }

        private ADMIN_MEMBERDataTable tableADMIN_MEMBER;

        private CODE_UTIL_LEFDataTable tableCODE_UTIL_LEF;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public DsManager() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ADMIN_MEMBERDataTable ADMIN_MEMBER {
            get {
                return this.tableADMIN_MEMBER;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CODE_UTIL_LEFDataTable CODE_UTIL_LEF {
            get {
                return this.tableCODE_UTIL_LEF;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public override global::System.Data.DataSet Clone() {
            DsManager cln = ((DsManager)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        internal void InitVars() {
            this.InitVars(true);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        internal void InitVars(bool initTable) {
            this.tableADMIN_MEMBER = ((ADMIN_MEMBERDataTable)(base.Tables["ADMIN_MEMBER"]));
            if ((initTable == true)) {
                if ((this.tableADMIN_MEMBER != null)) {
                    this.tableADMIN_MEMBER.InitVars();
                }
            }
            this.tableCODE_UTIL_LEF = ((CODE_UTIL_LEFDataTable)(base.Tables["CODE_UTIL_LEF"]));
            if ((initTable == true)) {
                if ((this.tableCODE_UTIL_LEF != null)) {
                    this.tableCODE_UTIL_LEF.InitVars();
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private void InitClass() {
            this.DataSetName = "DsManager";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DsManager.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableADMIN_MEMBER = new ADMIN_MEMBERDataTable();
            base.Tables.Add(this.tableADMIN_MEMBER);
            this.tableCODE_UTIL_LEF = new CODE_UTIL_LEFDataTable();
            base.Tables.Add(this.tableCODE_UTIL_LEF);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public delegate void ADMIN_MEMBERRowChangeEventHandler(object sender, ADMIN_MEMBERRowChangeEvent e);

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ADMIN_MEMBERRow : global::System.Data.DataRow {

            private ADMIN_MEMBERDataTable tableADMIN_MEMBER;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal ADMIN_MEMBERRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableADMIN_MEMBER = ((ADMIN_MEMBERDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool GRID_CHECKED {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.GRID_CHECKEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GRID_CHECKED\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.GRID_CHECKEDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string AM_ID {
                get {
                    try {
                        return ((string)(this[this.tableADMIN_MEMBER.AM_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_ID\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string AM_PWD {
                get {
                    try {
                        return ((string)(this[this.tableADMIN_MEMBER.AM_PWDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_PWD\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_PWDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string AM_RE_PWD {
                get {
                    try {
                        return ((string)(this[this.tableADMIN_MEMBER.AM_RE_PWDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_RE_PWD\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_RE_PWDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_CODE {
                get {
                    try {
                        return ((string)(this[this.tableADMIN_MEMBER.CM_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_CODE\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.CM_CODEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_NAME {
                get {
                    try {
                        return ((string)(this[this.tableADMIN_MEMBER.CM_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_NAME\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.CM_NAMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_DUTY {
                get {
                    try {
                        return ((string)(this[this.tableADMIN_MEMBER.CM_DUTYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_DUTY\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.CM_DUTYColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_DEPART {
                get {
                    try {
                        return ((string)(this[this.tableADMIN_MEMBER.CM_DEPARTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_DEPART\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.CM_DEPARTColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_TEL {
                get {
                    try {
                        return ((string)(this[this.tableADMIN_MEMBER.CM_TELColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_TEL\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.CM_TELColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CM_ADDRESS {
                get {
                    try {
                        return ((string)(this[this.tableADMIN_MEMBER.CM_ADDRESSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CM_ADDRESS\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.CM_ADDRESSColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string AM_COMMENT {
                get {
                    try {
                        return ((string)(this[this.tableADMIN_MEMBER.AM_COMMENTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_COMMENT\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_COMMENTColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long AM_CM_SEQ {
                get {
                    try {
                        return ((long)(this[this.tableADMIN_MEMBER.AM_CM_SEQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_CM_SEQ\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_CM_SEQColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string AM_TEL {
                get {
                    try {
                        return ((string)(this[this.tableADMIN_MEMBER.AM_TELColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_TEL\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_TELColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int AM_LEVEL {
                get {
                    try {
                        return ((int)(this[this.tableADMIN_MEMBER.AM_LEVELColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_LEVEL\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_LEVELColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string AM_GROUP {
                get {
                    try {
                        return ((string)(this[this.tableADMIN_MEMBER.AM_GROUPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_GROUP\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_GROUPColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int AM_SORT_NO {
                get {
                    try {
                        return ((int)(this[this.tableADMIN_MEMBER.AM_SORT_NOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_SORT_NO\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_SORT_NOColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.DateTime AM_REGISTER_DATETIME {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableADMIN_MEMBER.AM_REGISTER_DATETIMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_REGISTER_DATETIME\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_REGISTER_DATETIMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.DateTime AM_MODY_DATETIME {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableADMIN_MEMBER.AM_MODY_DATETIMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_MODY_DATETIME\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_MODY_DATETIMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_IS_DELETED {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_IS_DELETEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_IS_DELETED\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_IS_DELETEDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_IS_SYSTEM {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_IS_SYSTEMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_IS_SYSTEM\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_IS_SYSTEMColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_IS_USED {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_IS_USEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_IS_USED\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_IS_USEDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int AM_REG_ADMIN {
                get {
                    try {
                        return ((int)(this[this.tableADMIN_MEMBER.AM_REG_ADMINColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_REG_ADMIN\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_REG_ADMINColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int AM_MOD_ADMIN {
                get {
                    try {
                        return ((int)(this[this.tableADMIN_MEMBER.AM_MOD_ADMINColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_MOD_ADMIN\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_MOD_ADMINColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string AM_P100_H {
                get {
                    try {
                        return ((string)(this[this.tableADMIN_MEMBER.AM_P100_HColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P100_H\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P100_HColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string AM_P200_H {
                get {
                    try {
                        return ((string)(this[this.tableADMIN_MEMBER.AM_P200_HColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P200_H\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P200_HColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string AM_P300_H {
                get {
                    try {
                        return ((string)(this[this.tableADMIN_MEMBER.AM_P300_HColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P300_H\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P300_HColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string AM_P400_H {
                get {
                    try {
                        return ((string)(this[this.tableADMIN_MEMBER.AM_P400_HColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P400_H\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P400_HColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string AM_P500_H {
                get {
                    try {
                        return ((string)(this[this.tableADMIN_MEMBER.AM_P500_HColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P500_H\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P500_HColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string AM_P600_H {
                get {
                    try {
                        return ((string)(this[this.tableADMIN_MEMBER.AM_P600_HColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P600_H\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P600_HColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string AM_P700_H {
                get {
                    try {
                        return ((string)(this[this.tableADMIN_MEMBER.AM_P700_HColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P700_H\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P700_HColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string AM_P800_H {
                get {
                    try {
                        return ((string)(this[this.tableADMIN_MEMBER.AM_P800_HColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P800_H\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P800_HColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string AM_P900_H {
                get {
                    try {
                        return ((string)(this[this.tableADMIN_MEMBER.AM_P900_HColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P900_H\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P900_HColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P100 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P100Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P100\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P100Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P200 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P200Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P200\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P200Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P300 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P300Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P300\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P300Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P400 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P400Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P400\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P400Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P500 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P500Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P500\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P500Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P600 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P600Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P600\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P600Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P700 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P700Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P700\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P700Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P800 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P800Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P800\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P800Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P900 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P900Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P900\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P900Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P101 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P101Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P101\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P101Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P102 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P102Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P102\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P102Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P103 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P103Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P103\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P103Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P104 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P104Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P104\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P104Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P105 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P105Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P105\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P105Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P106 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P106Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P106\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P106Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P107 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P107Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P107\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P107Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P108 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P108Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P108\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P108Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P109 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P109Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P109\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P109Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P110 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P110Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P110\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P110Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P201 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P201Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P201\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P201Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P202 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P202Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P202\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P202Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P203 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P203Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P203\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P203Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P204 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P204Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P204\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P204Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P205 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P205Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P205\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P205Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P206 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P206Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P206\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P206Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P207 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P207Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P207\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P207Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P208 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P208Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P208\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P208Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P209 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P209Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P209\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P209Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P210 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P210Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P210\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P210Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P301 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P301Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P301\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P301Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P302 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P302Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P302\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P302Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P303 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P303Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P303\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P303Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P304 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P304Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P304\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P304Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P305 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P305Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P305\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P305Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P306 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P306Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P306\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P306Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P307 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P307Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P307\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P307Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P308 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P308Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P308\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P308Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P309 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P309Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P309\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P309Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P310 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P310Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P310\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P310Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P401 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P401Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P401\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P401Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P402 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P402Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P402\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P402Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P403 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P403Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P403\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P403Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P404 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P404Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P404\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P404Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P405 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P405Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P405\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P405Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P406 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P406Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P406\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P406Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P407 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P407Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P407\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P407Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P408 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P408Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P408\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P408Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P409 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P409Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P409\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P409Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P410 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P410Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P410\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P410Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P501 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P501Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P501\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P501Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P502 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P502Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P502\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P502Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P503 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P503Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P503\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P503Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P504 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P504Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P504\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P504Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P505 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P505Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P505\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P505Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P506 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P506Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P506\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P506Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P507 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P507Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P507\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P507Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P508 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P508Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P508\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P508Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P509 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P509Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P509\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P509Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P510 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P510Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P510\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P510Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P601 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P601Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P601\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P601Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P602 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P602Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P602\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P602Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P603 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P603Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P603\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P603Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P604 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P604Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P604\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P604Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P605 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P605Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P605\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P605Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P606 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P606Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P606\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P606Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P607 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P607Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P607\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P607Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P608 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P608Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P608\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P608Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P609 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P609Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P609\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P609Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P610 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P610Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P610\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P610Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P701 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P701Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P701\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P701Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P702 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P702Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P702\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P702Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P703 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P703Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P703\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P703Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P704 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P704Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P704\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P704Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P705 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P705Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P705\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P705Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P706 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P706Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P706\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P706Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P707 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P707Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P707\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P707Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P708 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P708Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P708\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P708Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P709 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P709Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P709\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P709Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P710 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P710Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P710\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P710Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P801 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P801Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P801\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P801Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P802 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P802Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P802\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P802Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P803 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P803Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P803\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P803Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P804 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P804Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P804\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P804Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P805 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P805Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P805\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P805Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P806 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P806Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P806\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P806Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P807 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P807Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P807\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P807Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P808 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P808Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P808\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P808Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P809 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P809Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P809\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P809Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P810 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P810Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P810\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P810Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P901 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P901Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P901\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P901Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P902 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P902Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P902\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P902Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P903 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P903Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P903\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P903Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P904 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P904Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P904\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P904Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P905 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P905Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P905\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P905Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P906 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P906Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P906\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P906Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P907 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P907Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P907\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P907Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P908 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P908Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P908\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P908Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P909 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P909Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P909\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P909Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool AM_P910 {
                get {
                    try {
                        return ((bool)(this[this.tableADMIN_MEMBER.AM_P910Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AM_P910\' in table \'ADMIN_MEMBER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableADMIN_MEMBER.AM_P910Column] = value;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public class ADMIN_MEMBERRowChangeEvent : global::System.EventArgs {

            private ADMIN_MEMBERRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public ADMIN_MEMBERRowChangeEvent(ADMIN_MEMBERRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public ADMIN_MEMBERRow Row {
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

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class CODE_UTIL_LEFDataTable : global::System.Data.TypedTableBase<CODE_UTIL_LEFRow> {
            private global::System.Data.DataColumn columnCUL_BIG1;

            private global::System.Data.DataColumn columnCUL_BIG2;

            private global::System.Data.DataColumn columnCUL_BOL1;

            private global::System.Data.DataColumn columnCUL_BOL2;

            private global::System.Data.DataColumn columnCUL_BOL3;

            private global::System.Data.DataColumn columnCUL_CODE;

            private global::System.Data.DataColumn columnCUL_INT1;

            private global::System.Data.DataColumn columnCUL_INT2;

            private global::System.Data.DataColumn columnCUL_INT3;

            private global::System.Data.DataColumn columnCUL_VAL1;

            private global::System.Data.DataColumn columnCUL_VAL2;

            private global::System.Data.DataColumn columnCUL_VAL3;

            private global::System.Data.DataColumn columnCUL_VAL4;

            private global::System.Data.DataColumn columnCUL_VAR5;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public CODE_UTIL_LEFDataTable() {
                this.TableName = "CODE_UTIL_LEF";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                CODE_UTIL_LEFDataTable cln = ((CODE_UTIL_LEFDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CODE_UTIL_LEFDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnCUL_BIG1 = base.Columns["CUL_BIG1"];
                this.columnCUL_BIG2 = base.Columns["CUL_BIG2"];
                this.columnCUL_BOL1 = base.Columns["CUL_BOL1"];
                this.columnCUL_BOL2 = base.Columns["CUL_BOL2"];
                this.columnCUL_BOL3 = base.Columns["CUL_BOL3"];
                this.columnCUL_CODE = base.Columns["CUL_CODE"];
                this.columnCUL_INT1 = base.Columns["CUL_INT1"];
                this.columnCUL_INT2 = base.Columns["CUL_INT2"];
                this.columnCUL_INT3 = base.Columns["CUL_INT3"];
                this.columnCUL_VAL1 = base.Columns["CUL_VAL1"];
                this.columnCUL_VAL2 = base.Columns["CUL_VAL2"];
                this.columnCUL_VAL3 = base.Columns["CUL_VAL3"];
                this.columnCUL_VAL4 = base.Columns["CUL_VAL4"];
                this.columnCUL_VAR5 = base.Columns["CUL_VAR5"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnCUL_BIG1 = new global::System.Data.DataColumn("CUL_BIG1", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCUL_BIG1);
                this.columnCUL_BIG2 = new global::System.Data.DataColumn("CUL_BIG2", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCUL_BIG2);
                this.columnCUL_BOL1 = new global::System.Data.DataColumn("CUL_BOL1", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCUL_BOL1);
                this.columnCUL_BOL2 = new global::System.Data.DataColumn("CUL_BOL2", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCUL_BOL2);
                this.columnCUL_BOL3 = new global::System.Data.DataColumn("CUL_BOL3", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCUL_BOL3);
                this.columnCUL_CODE = new global::System.Data.DataColumn("CUL_CODE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCUL_CODE);
                this.columnCUL_INT1 = new global::System.Data.DataColumn("CUL_INT1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCUL_INT1);
                this.columnCUL_INT2 = new global::System.Data.DataColumn("CUL_INT2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCUL_INT2);
                this.columnCUL_INT3 = new global::System.Data.DataColumn("CUL_INT3", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCUL_INT3);
                this.columnCUL_VAL1 = new global::System.Data.DataColumn("CUL_VAL1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCUL_VAL1);
                this.columnCUL_VAL2 = new global::System.Data.DataColumn("CUL_VAL2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCUL_VAL2);
                this.columnCUL_VAL3 = new global::System.Data.DataColumn("CUL_VAL3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCUL_VAL3);
                this.columnCUL_VAL4 = new global::System.Data.DataColumn("CUL_VAL4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCUL_VAL4);
                this.columnCUL_VAR5 = new global::System.Data.DataColumn("CUL_VAR5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCUL_VAR5);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CODE_UTIL_LEFRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(CODE_UTIL_LEFRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CODE_UTIL_LEFRow : global::System.Data.DataRow {

            private CODE_UTIL_LEFDataTable tableCODE_UTIL_LEF;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal CODE_UTIL_LEFRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCODE_UTIL_LEF = ((CODE_UTIL_LEFDataTable)(this.Table));
            }
        }
    }
}

#pragma warning restore 1591
