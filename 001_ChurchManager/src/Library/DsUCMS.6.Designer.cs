#pragma warning disable 1591

namespace ChurchManager.Library {
    
    
    public partial class DsUCMS : global::System.Data.DataSet {
        public partial class ORG_DEPARTDataTable : global::System.Data.TypedTableBase<ORG_DEPARTRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn DOPT3Column {
                get {
                    return this.columnDOPT3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn DOPT4Column {
                get {
                    return this.columnDOPT4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn DOPT5Column {
                get {
                    return this.columnDOPT5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn DOPT6Column {
                get {
                    return this.columnDOPT6;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn DOPT7Column {
                get {
                    return this.columnDOPT7;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn DOPT8Column {
                get {
                    return this.columnDOPT8;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn DOPT9Column {
                get {
                    return this.columnDOPT9;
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
            public ORG_DEPARTRow this[int index] {
                get {
                    return ((ORG_DEPARTRow)(this.Rows[index]));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event ORG_DEPARTRowChangeEventHandler ORG_DEPARTRowChanging;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event ORG_DEPARTRowChangeEventHandler ORG_DEPARTRowChanged;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event ORG_DEPARTRowChangeEventHandler ORG_DEPARTRowDeleting;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event ORG_DEPARTRowChangeEventHandler ORG_DEPARTRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void AddORG_DEPARTRow(ORG_DEPARTRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public ORG_DEPARTRow AddORG_DEPARTRow(
                        bool CD_GRID_CHECKED, 
                        int CD_SEQ, 
                        string CD_CODE, 
                        int CD_CDD_FK, 
                        string CD_TEXT, 
                        string CD_VALUE, 
                        int CD_SORT_NO, 
                        bool CD_USED, 
                        bool CD_DELETED, 
                        System.DateTime CD_REG_TIMESTAMP, 
                        System.DateTime CD_MODY_TIMESTAMP, 
                        int CD_PARENT_CD_SEQ, 
                        int CD_TREE_DEPTH, 
                        int CD_USING_YEAR, 
                        bool CD_CAN_DELETE, 
                        bool CD_CAN_MODY, 
                        int CD_D1, 
                        int CD_D2, 
                        int CD_D3, 
                        int EXT_CHILD_COUNT, 
                        bool EXT_TREE_USED, 
                        string EXT_CD_TEXT, 
                        string EXT_CD_D1_TEXT, 
                        string EXT_CD_D2_TEXT, 
                        string EXT_CD_D3_TEXT, 
                        int EXT_CD_D1_SORT, 
                        int EXT_CD_D2_SORT, 
                        int EXT_CD_D3_SORT, 
                        bool CD_SYSTEM, 
                        bool CD_DONATE, 
                        string CD_TYPE, 
                        bool DISORGANIZED, 
                        int DMEMBERCNT, 
                        bool DUSED, 
                        string DID, 
                        string DPASSWD, 
                        bool D01, 
                        bool D02, 
                        bool D03, 
                        bool D04, 
                        bool D05, 
                        bool D06, 
                        bool D07, 
                        bool D08, 
                        bool D09, 
                        bool D10, 
                        bool D11, 
                        bool D12, 
                        bool D13, 
                        bool D14, 
                        bool D15, 
                        bool D16, 
                        bool D17, 
                        bool D18, 
                        bool D19, 
                        string DNOTE, 
                        string DGROUP1, 
                        string DGROUP2, 
                        string DGROUP3, 
                        string DGROUP1_TEXT, 
                        string DGROUP2_TEXT, 
                        string DGROUP3_TEXT, 
                        string DOPT1, 
                        string DOPT2, 
                        string DOPT3, 
                        string DOPT4, 
                        string DOPT5, 
                        string DOPT6, 
                        string DOPT7, 
                        string DOPT8, 
                        string DOPT9) {
                ORG_DEPARTRow rowORG_DEPARTRow = ((ORG_DEPARTRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        CD_GRID_CHECKED,
                        CD_SEQ,
                        CD_CODE,
                        CD_CDD_FK,
                        CD_TEXT,
                        CD_VALUE,
                        CD_SORT_NO,
                        CD_USED,
                        CD_DELETED,
                        CD_REG_TIMESTAMP,
                        CD_MODY_TIMESTAMP,
                        CD_PARENT_CD_SEQ,
                        CD_TREE_DEPTH,
                        CD_USING_YEAR,
                        CD_CAN_DELETE,
                        CD_CAN_MODY,
                        CD_D1,
                        CD_D2,
                        CD_D3,
                        EXT_CHILD_COUNT,
                        EXT_TREE_USED,
                        EXT_CD_TEXT,
                        EXT_CD_D1_TEXT,
                        EXT_CD_D2_TEXT,
                        EXT_CD_D3_TEXT,
                        EXT_CD_D1_SORT,
                        EXT_CD_D2_SORT,
                        EXT_CD_D3_SORT,
                        CD_SYSTEM,
                        CD_DONATE,
                        CD_TYPE,
                        DISORGANIZED,
                        DMEMBERCNT,
                        DUSED,
                        DID,
                        DPASSWD,
                        D01,
                        D02,
                        D03,
                        D04,
                        D05,
                        D06,
                        D07,
                        D08,
                        D09,
                        D10,
                        D11,
                        D12,
                        D13,
                        D14,
                        D15,
                        D16,
                        D17,
                        D18,
                        D19,
                        DNOTE,
                        DGROUP1,
                        DGROUP2,
                        DGROUP3,
                        DGROUP1_TEXT,
                        DGROUP2_TEXT,
                        DGROUP3_TEXT,
                        DOPT1,
                        DOPT2,
                        DOPT3,
                        DOPT4,
                        DOPT5,
                        DOPT6,
                        DOPT7,
                        DOPT8,
                        DOPT9};
                rowORG_DEPARTRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowORG_DEPARTRow);
                return rowORG_DEPARTRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                ORG_DEPARTDataTable cln = ((ORG_DEPARTDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ORG_DEPARTDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnCD_GRID_CHECKED = base.Columns["CD_GRID_CHECKED"];
                this.columnCD_SEQ = base.Columns["CD_SEQ"];
                this.columnCD_CODE = base.Columns["CD_CODE"];
                this.columnCD_CDD_FK = base.Columns["CD_CDD_FK"];
                this.columnCD_TEXT = base.Columns["CD_TEXT"];
                this.columnCD_VALUE = base.Columns["CD_VALUE"];
                this.columnCD_SORT_NO = base.Columns["CD_SORT_NO"];
                this.columnCD_USED = base.Columns["CD_USED"];
                this.columnCD_DELETED = base.Columns["CD_DELETED"];
                this.columnCD_REG_TIMESTAMP = base.Columns["CD_REG_TIMESTAMP"];
                this.columnCD_MODY_TIMESTAMP = base.Columns["CD_MODY_TIMESTAMP"];
                this.columnCD_PARENT_CD_SEQ = base.Columns["CD_PARENT_CD_SEQ"];
                this.columnCD_TREE_DEPTH = base.Columns["CD_TREE_DEPTH"];
                this.columnCD_USING_YEAR = base.Columns["CD_USING_YEAR"];
                this.columnCD_CAN_DELETE = base.Columns["CD_CAN_DELETE"];
                this.columnCD_CAN_MODY = base.Columns["CD_CAN_MODY"];
                this.columnCD_D1 = base.Columns["CD_D1"];
                this.columnCD_D2 = base.Columns["CD_D2"];
                this.columnCD_D3 = base.Columns["CD_D3"];
                this.columnEXT_CHILD_COUNT = base.Columns["EXT_CHILD_COUNT"];
                this.columnEXT_TREE_USED = base.Columns["EXT_TREE_USED"];
                this.columnEXT_CD_TEXT = base.Columns["EXT_CD_TEXT"];
                this.columnEXT_CD_D1_TEXT = base.Columns["EXT_CD_D1_TEXT"];
                this.columnEXT_CD_D2_TEXT = base.Columns["EXT_CD_D2_TEXT"];
                this.columnEXT_CD_D3_TEXT = base.Columns["EXT_CD_D3_TEXT"];
                this.columnEXT_CD_D1_SORT = base.Columns["EXT_CD_D1_SORT"];
                this.columnEXT_CD_D2_SORT = base.Columns["EXT_CD_D2_SORT"];
                this.columnEXT_CD_D3_SORT = base.Columns["EXT_CD_D3_SORT"];
                this.columnCD_SYSTEM = base.Columns["CD_SYSTEM"];
                this.columnCD_DONATE = base.Columns["CD_DONATE"];
                this.columnCD_TYPE = base.Columns["CD_TYPE"];
                this.columnDISORGANIZED = base.Columns["DISORGANIZED"];
                this.columnDMEMBERCNT = base.Columns["DMEMBERCNT"];
                this.columnDUSED = base.Columns["DUSED"];
                this.columnDID = base.Columns["DID"];
                this.columnDPASSWD = base.Columns["DPASSWD"];
                this.columnD01 = base.Columns["D01"];
                this.columnD02 = base.Columns["D02"];
                this.columnD03 = base.Columns["D03"];
                this.columnD04 = base.Columns["D04"];
                this.columnD05 = base.Columns["D05"];
                this.columnD06 = base.Columns["D06"];
                this.columnD07 = base.Columns["D07"];
                this.columnD08 = base.Columns["D08"];
                this.columnD09 = base.Columns["D09"];
                this.columnD10 = base.Columns["D10"];
                this.columnD11 = base.Columns["D11"];
                this.columnD12 = base.Columns["D12"];
                this.columnD13 = base.Columns["D13"];
                this.columnD14 = base.Columns["D14"];
                this.columnD15 = base.Columns["D15"];
                this.columnD16 = base.Columns["D16"];
                this.columnD17 = base.Columns["D17"];
                this.columnD18 = base.Columns["D18"];
                this.columnD19 = base.Columns["D19"];
                this.columnDNOTE = base.Columns["DNOTE"];
                this.columnDGROUP1 = base.Columns["DGROUP1"];
                this.columnDGROUP2 = base.Columns["DGROUP2"];
                this.columnDGROUP3 = base.Columns["DGROUP3"];
                this.columnDGROUP1_TEXT = base.Columns["DGROUP1_TEXT"];
                this.columnDGROUP2_TEXT = base.Columns["DGROUP2_TEXT"];
                this.columnDGROUP3_TEXT = base.Columns["DGROUP3_TEXT"];
                this.columnDOPT1 = base.Columns["DOPT1"];
                this.columnDOPT2 = base.Columns["DOPT2"];
                this.columnDOPT3 = base.Columns["DOPT3"];
                this.columnDOPT4 = base.Columns["DOPT4"];
                this.columnDOPT5 = base.Columns["DOPT5"];
                this.columnDOPT6 = base.Columns["DOPT6"];
                this.columnDOPT7 = base.Columns["DOPT7"];
                this.columnDOPT8 = base.Columns["DOPT8"];
                this.columnDOPT9 = base.Columns["DOPT9"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnCD_GRID_CHECKED = new global::System.Data.DataColumn("CD_GRID_CHECKED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_GRID_CHECKED);
                this.columnCD_SEQ = new global::System.Data.DataColumn("CD_SEQ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_SEQ);
                this.columnCD_CODE = new global::System.Data.DataColumn("CD_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_CODE);
                this.columnCD_CDD_FK = new global::System.Data.DataColumn("CD_CDD_FK", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_CDD_FK);
                this.columnCD_TEXT = new global::System.Data.DataColumn("CD_TEXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_TEXT);
                this.columnCD_VALUE = new global::System.Data.DataColumn("CD_VALUE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_VALUE);
                this.columnCD_SORT_NO = new global::System.Data.DataColumn("CD_SORT_NO", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_SORT_NO);
                this.columnCD_USED = new global::System.Data.DataColumn("CD_USED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_USED);
                this.columnCD_DELETED = new global::System.Data.DataColumn("CD_DELETED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_DELETED);
                this.columnCD_REG_TIMESTAMP = new global::System.Data.DataColumn("CD_REG_TIMESTAMP", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_REG_TIMESTAMP);
                this.columnCD_MODY_TIMESTAMP = new global::System.Data.DataColumn("CD_MODY_TIMESTAMP", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_MODY_TIMESTAMP);
                this.columnCD_PARENT_CD_SEQ = new global::System.Data.DataColumn("CD_PARENT_CD_SEQ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_PARENT_CD_SEQ);
                this.columnCD_TREE_DEPTH = new global::System.Data.DataColumn("CD_TREE_DEPTH", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_TREE_DEPTH);
                this.columnCD_USING_YEAR = new global::System.Data.DataColumn("CD_USING_YEAR", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_USING_YEAR);
                this.columnCD_CAN_DELETE = new global::System.Data.DataColumn("CD_CAN_DELETE", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_CAN_DELETE);
                this.columnCD_CAN_MODY = new global::System.Data.DataColumn("CD_CAN_MODY", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_CAN_MODY);
                this.columnCD_D1 = new global::System.Data.DataColumn("CD_D1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_D1);
                this.columnCD_D2 = new global::System.Data.DataColumn("CD_D2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_D2);
                this.columnCD_D3 = new global::System.Data.DataColumn("CD_D3", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_D3);
                this.columnEXT_CHILD_COUNT = new global::System.Data.DataColumn("EXT_CHILD_COUNT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_CHILD_COUNT);
                this.columnEXT_TREE_USED = new global::System.Data.DataColumn("EXT_TREE_USED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_TREE_USED);
                this.columnEXT_CD_TEXT = new global::System.Data.DataColumn("EXT_CD_TEXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_CD_TEXT);
                this.columnEXT_CD_D1_TEXT = new global::System.Data.DataColumn("EXT_CD_D1_TEXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_CD_D1_TEXT);
                this.columnEXT_CD_D2_TEXT = new global::System.Data.DataColumn("EXT_CD_D2_TEXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_CD_D2_TEXT);
                this.columnEXT_CD_D3_TEXT = new global::System.Data.DataColumn("EXT_CD_D3_TEXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_CD_D3_TEXT);
                this.columnEXT_CD_D1_SORT = new global::System.Data.DataColumn("EXT_CD_D1_SORT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_CD_D1_SORT);
                this.columnEXT_CD_D2_SORT = new global::System.Data.DataColumn("EXT_CD_D2_SORT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_CD_D2_SORT);
                this.columnEXT_CD_D3_SORT = new global::System.Data.DataColumn("EXT_CD_D3_SORT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_CD_D3_SORT);
                this.columnCD_SYSTEM = new global::System.Data.DataColumn("CD_SYSTEM", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_SYSTEM);
                this.columnCD_DONATE = new global::System.Data.DataColumn("CD_DONATE", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_DONATE);
                this.columnCD_TYPE = new global::System.Data.DataColumn("CD_TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_TYPE);
                this.columnDISORGANIZED = new global::System.Data.DataColumn("DISORGANIZED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDISORGANIZED);
                this.columnDMEMBERCNT = new global::System.Data.DataColumn("DMEMBERCNT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDMEMBERCNT);
                this.columnDUSED = new global::System.Data.DataColumn("DUSED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDUSED);
                this.columnDID = new global::System.Data.DataColumn("DID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDID);
                this.columnDPASSWD = new global::System.Data.DataColumn("DPASSWD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDPASSWD);
                this.columnD01 = new global::System.Data.DataColumn("D01", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD01);
                this.columnD02 = new global::System.Data.DataColumn("D02", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD02);
                this.columnD03 = new global::System.Data.DataColumn("D03", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD03);
                this.columnD04 = new global::System.Data.DataColumn("D04", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD04);
                this.columnD05 = new global::System.Data.DataColumn("D05", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD05);
                this.columnD06 = new global::System.Data.DataColumn("D06", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD06);
                this.columnD07 = new global::System.Data.DataColumn("D07", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD07);
                this.columnD08 = new global::System.Data.DataColumn("D08", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD08);
                this.columnD09 = new global::System.Data.DataColumn("D09", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD09);
                this.columnD10 = new global::System.Data.DataColumn("D10", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD10);
                this.columnD11 = new global::System.Data.DataColumn("D11", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD11);
                this.columnD12 = new global::System.Data.DataColumn("D12", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD12);
                this.columnD13 = new global::System.Data.DataColumn("D13", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD13);
                this.columnD14 = new global::System.Data.DataColumn("D14", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD14);
                this.columnD15 = new global::System.Data.DataColumn("D15", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD15);
                this.columnD16 = new global::System.Data.DataColumn("D16", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD16);
                this.columnD17 = new global::System.Data.DataColumn("D17", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD17);
                this.columnD18 = new global::System.Data.DataColumn("D18", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD18);
                this.columnD19 = new global::System.Data.DataColumn("D19", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD19);
                this.columnDNOTE = new global::System.Data.DataColumn("DNOTE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDNOTE);
                this.columnDGROUP1 = new global::System.Data.DataColumn("DGROUP1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDGROUP1);
                this.columnDGROUP2 = new global::System.Data.DataColumn("DGROUP2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDGROUP2);
                this.columnDGROUP3 = new global::System.Data.DataColumn("DGROUP3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDGROUP3);
                this.columnDGROUP1_TEXT = new global::System.Data.DataColumn("DGROUP1_TEXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDGROUP1_TEXT);
                this.columnDGROUP2_TEXT = new global::System.Data.DataColumn("DGROUP2_TEXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDGROUP2_TEXT);
                this.columnDGROUP3_TEXT = new global::System.Data.DataColumn("DGROUP3_TEXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDGROUP3_TEXT);
                this.columnDOPT1 = new global::System.Data.DataColumn("DOPT1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDOPT1);
                this.columnDOPT2 = new global::System.Data.DataColumn("DOPT2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDOPT2);
                this.columnDOPT3 = new global::System.Data.DataColumn("DOPT3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDOPT3);
                this.columnDOPT4 = new global::System.Data.DataColumn("DOPT4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDOPT4);
                this.columnDOPT5 = new global::System.Data.DataColumn("DOPT5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDOPT5);
                this.columnDOPT6 = new global::System.Data.DataColumn("DOPT6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDOPT6);
                this.columnDOPT7 = new global::System.Data.DataColumn("DOPT7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDOPT7);
                this.columnDOPT8 = new global::System.Data.DataColumn("DOPT8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDOPT8);
                this.columnDOPT9 = new global::System.Data.DataColumn("DOPT9", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDOPT9);
                this.columnCD_GRID_CHECKED.DefaultValue = false;
                this.columnCD_CODE.MaxLength = 100;
                this.columnCD_TEXT.MaxLength = 200;
                this.columnCD_VALUE.MaxLength = 300;
                this.columnCD_CAN_DELETE.DefaultValue = true;
                this.columnCD_CAN_MODY.DefaultValue = true;
                this.columnCD_SYSTEM.Caption = "";
                this.columnCD_SYSTEM.DefaultValue = false;
                this.columnCD_DONATE.DefaultValue = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public ORG_DEPARTRow NewORG_DEPARTRow() {
                return ((ORG_DEPARTRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ORG_DEPARTRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(ORG_DEPARTRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ORG_DEPARTRowChanged != null)) {
                    this.ORG_DEPARTRowChanged(this, new ORG_DEPARTRowChangeEvent(((ORG_DEPARTRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ORG_DEPARTRowChanging != null)) {
                    this.ORG_DEPARTRowChanging(this, new ORG_DEPARTRowChangeEvent(((ORG_DEPARTRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ORG_DEPARTRowDeleted != null)) {
                    this.ORG_DEPARTRowDeleted(this, new ORG_DEPARTRowChangeEvent(((ORG_DEPARTRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ORG_DEPARTRowDeleting != null)) {
                    this.ORG_DEPARTRowDeleting(this, new ORG_DEPARTRowChangeEvent(((ORG_DEPARTRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void RemoveORG_DEPARTRow(ORG_DEPARTRow row) {
                this.Rows.Remove(row);
            }

            private global::System.Data.DataColumn columnCD_GRID_CHECKED;

            private global::System.Data.DataColumn columnCD_SEQ;

            private global::System.Data.DataColumn columnCD_CODE;

            private global::System.Data.DataColumn columnCD_CDD_FK;

            private global::System.Data.DataColumn columnCD_TEXT;

            private global::System.Data.DataColumn columnCD_VALUE;

            private global::System.Data.DataColumn columnCD_SORT_NO;

            private global::System.Data.DataColumn columnCD_USED;

            private global::System.Data.DataColumn columnCD_DELETED;

            private global::System.Data.DataColumn columnCD_REG_TIMESTAMP;

            private global::System.Data.DataColumn columnCD_MODY_TIMESTAMP;

            private global::System.Data.DataColumn columnCD_PARENT_CD_SEQ;

            private global::System.Data.DataColumn columnCD_TREE_DEPTH;

            private global::System.Data.DataColumn columnCD_USING_YEAR;

            private global::System.Data.DataColumn columnCD_CAN_DELETE;

            private global::System.Data.DataColumn columnCD_CAN_MODY;

            private global::System.Data.DataColumn columnCD_D1;

            private global::System.Data.DataColumn columnCD_D2;

            private global::System.Data.DataColumn columnCD_D3;

            private global::System.Data.DataColumn columnEXT_CHILD_COUNT;

            private global::System.Data.DataColumn columnEXT_TREE_USED;

            private global::System.Data.DataColumn columnEXT_CD_TEXT;

            private global::System.Data.DataColumn columnEXT_CD_D1_TEXT;

            private global::System.Data.DataColumn columnEXT_CD_D2_TEXT;

            private global::System.Data.DataColumn columnEXT_CD_D3_TEXT;

            private global::System.Data.DataColumn columnEXT_CD_D1_SORT;

            private global::System.Data.DataColumn columnEXT_CD_D2_SORT;

            private global::System.Data.DataColumn columnEXT_CD_D3_SORT;

            private global::System.Data.DataColumn columnCD_SYSTEM;

            private global::System.Data.DataColumn columnCD_DONATE;

            private global::System.Data.DataColumn columnCD_TYPE;

            private global::System.Data.DataColumn columnDISORGANIZED;

            private global::System.Data.DataColumn columnDMEMBERCNT;

            private global::System.Data.DataColumn columnDUSED;

            private global::System.Data.DataColumn columnDID;

            private global::System.Data.DataColumn columnDPASSWD;

            private global::System.Data.DataColumn columnD01;

            private global::System.Data.DataColumn columnD02;

            private global::System.Data.DataColumn columnD03;

            private global::System.Data.DataColumn columnD04;

            private global::System.Data.DataColumn columnD05;

            private global::System.Data.DataColumn columnD06;

            private global::System.Data.DataColumn columnD07;

            private global::System.Data.DataColumn columnD08;

            private global::System.Data.DataColumn columnD09;

            private global::System.Data.DataColumn columnD10;

            private global::System.Data.DataColumn columnD11;

            private global::System.Data.DataColumn columnD12;

            private global::System.Data.DataColumn columnD13;

            private global::System.Data.DataColumn columnD14;

            private global::System.Data.DataColumn columnD15;

            private global::System.Data.DataColumn columnD16;

            private global::System.Data.DataColumn columnD17;

            private global::System.Data.DataColumn columnD18;

            private global::System.Data.DataColumn columnD19;

            private global::System.Data.DataColumn columnDNOTE;

            private global::System.Data.DataColumn columnDGROUP1;

            private global::System.Data.DataColumn columnDGROUP2;

            private global::System.Data.DataColumn columnDGROUP3;

            private global::System.Data.DataColumn columnDGROUP1_TEXT;

            private global::System.Data.DataColumn columnDGROUP2_TEXT;

            private global::System.Data.DataColumn columnDGROUP3_TEXT;

            private global::System.Data.DataColumn columnDOPT1;

            private global::System.Data.DataColumn columnDOPT2;

            private global::System.Data.DataColumn columnDOPT3;

            private global::System.Data.DataColumn columnDOPT4;

            private global::System.Data.DataColumn columnDOPT5;

            private global::System.Data.DataColumn columnDOPT6;

            private global::System.Data.DataColumn columnDOPT7;

            private global::System.Data.DataColumn columnDOPT8;

            private global::System.Data.DataColumn columnDOPT9;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public ORG_DEPARTDataTable() {
                this.TableName = "ORG_DEPART";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal ORG_DEPARTDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn CD_GRID_CHECKEDColumn {
                get {
                    return this.columnCD_GRID_CHECKED;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CD_SEQColumn {
                get {
                    return this.columnCD_SEQ;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CD_CODEColumn {
                get {
                    return this.columnCD_CODE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CD_CDD_FKColumn {
                get {
                    return this.columnCD_CDD_FK;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CD_TEXTColumn {
                get {
                    return this.columnCD_TEXT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CD_VALUEColumn {
                get {
                    return this.columnCD_VALUE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CD_SORT_NOColumn {
                get {
                    return this.columnCD_SORT_NO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CD_USEDColumn {
                get {
                    return this.columnCD_USED;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CD_DELETEDColumn {
                get {
                    return this.columnCD_DELETED;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CD_REG_TIMESTAMPColumn {
                get {
                    return this.columnCD_REG_TIMESTAMP;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CD_MODY_TIMESTAMPColumn {
                get {
                    return this.columnCD_MODY_TIMESTAMP;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CD_PARENT_CD_SEQColumn {
                get {
                    return this.columnCD_PARENT_CD_SEQ;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CD_TREE_DEPTHColumn {
                get {
                    return this.columnCD_TREE_DEPTH;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CD_USING_YEARColumn {
                get {
                    return this.columnCD_USING_YEAR;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CD_CAN_DELETEColumn {
                get {
                    return this.columnCD_CAN_DELETE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CD_CAN_MODYColumn {
                get {
                    return this.columnCD_CAN_MODY;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CD_D1Column {
                get {
                    return this.columnCD_D1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CD_D2Column {
                get {
                    return this.columnCD_D2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CD_D3Column {
                get {
                    return this.columnCD_D3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn EXT_CHILD_COUNTColumn {
                get {
                    return this.columnEXT_CHILD_COUNT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn EXT_TREE_USEDColumn {
                get {
                    return this.columnEXT_TREE_USED;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn EXT_CD_TEXTColumn {
                get {
                    return this.columnEXT_CD_TEXT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn EXT_CD_D1_TEXTColumn {
                get {
                    return this.columnEXT_CD_D1_TEXT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn EXT_CD_D2_TEXTColumn {
                get {
                    return this.columnEXT_CD_D2_TEXT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn EXT_CD_D3_TEXTColumn {
                get {
                    return this.columnEXT_CD_D3_TEXT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn EXT_CD_D1_SORTColumn {
                get {
                    return this.columnEXT_CD_D1_SORT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn EXT_CD_D2_SORTColumn {
                get {
                    return this.columnEXT_CD_D2_SORT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn EXT_CD_D3_SORTColumn {
                get {
                    return this.columnEXT_CD_D3_SORT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CD_SYSTEMColumn {
                get {
                    return this.columnCD_SYSTEM;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CD_DONATEColumn {
                get {
                    return this.columnCD_DONATE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn CD_TYPEColumn {
                get {
                    return this.columnCD_TYPE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn DISORGANIZEDColumn {
                get {
                    return this.columnDISORGANIZED;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn DMEMBERCNTColumn {
                get {
                    return this.columnDMEMBERCNT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn DUSEDColumn {
                get {
                    return this.columnDUSED;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn DIDColumn {
                get {
                    return this.columnDID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn DPASSWDColumn {
                get {
                    return this.columnDPASSWD;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn D01Column {
                get {
                    return this.columnD01;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn D02Column {
                get {
                    return this.columnD02;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn D03Column {
                get {
                    return this.columnD03;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn D04Column {
                get {
                    return this.columnD04;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn D05Column {
                get {
                    return this.columnD05;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn D06Column {
                get {
                    return this.columnD06;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn D07Column {
                get {
                    return this.columnD07;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn D08Column {
                get {
                    return this.columnD08;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn D09Column {
                get {
                    return this.columnD09;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn D10Column {
                get {
                    return this.columnD10;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn D11Column {
                get {
                    return this.columnD11;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn D12Column {
                get {
                    return this.columnD12;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn D13Column {
                get {
                    return this.columnD13;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn D14Column {
                get {
                    return this.columnD14;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn D15Column {
                get {
                    return this.columnD15;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn D16Column {
                get {
                    return this.columnD16;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn D17Column {
                get {
                    return this.columnD17;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn D18Column {
                get {
                    return this.columnD18;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn D19Column {
                get {
                    return this.columnD19;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn DNOTEColumn {
                get {
                    return this.columnDNOTE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn DGROUP1Column {
                get {
                    return this.columnDGROUP1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn DGROUP2Column {
                get {
                    return this.columnDGROUP2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn DGROUP3Column {
                get {
                    return this.columnDGROUP3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn DGROUP1_TEXTColumn {
                get {
                    return this.columnDGROUP1_TEXT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn DGROUP2_TEXTColumn {
                get {
                    return this.columnDGROUP2_TEXT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn DGROUP3_TEXTColumn {
                get {
                    return this.columnDGROUP3_TEXT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn DOPT1Column {
                get {
                    return this.columnDOPT1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn DOPT2Column {
                get {
                    return this.columnDOPT2;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ORG_DEPARTRow : global::System.Data.DataRow {

            private ORG_DEPARTDataTable tableORG_DEPART;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal ORG_DEPARTRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableORG_DEPART = ((ORG_DEPARTDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool CD_GRID_CHECKED {
                get {
                    try {
                        return ((bool)(this[this.tableORG_DEPART.CD_GRID_CHECKEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CD_GRID_CHECKED\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.CD_GRID_CHECKEDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int CD_SEQ {
                get {
                    try {
                        return ((int)(this[this.tableORG_DEPART.CD_SEQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CD_SEQ\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.CD_SEQColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CD_CODE {
                get {
                    try {
                        return ((string)(this[this.tableORG_DEPART.CD_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CD_CODE\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.CD_CODEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int CD_CDD_FK {
                get {
                    try {
                        return ((int)(this[this.tableORG_DEPART.CD_CDD_FKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CD_CDD_FK\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.CD_CDD_FKColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CD_TEXT {
                get {
                    try {
                        return ((string)(this[this.tableORG_DEPART.CD_TEXTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CD_TEXT\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.CD_TEXTColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CD_VALUE {
                get {
                    try {
                        return ((string)(this[this.tableORG_DEPART.CD_VALUEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CD_VALUE\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.CD_VALUEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int CD_SORT_NO {
                get {
                    try {
                        return ((int)(this[this.tableORG_DEPART.CD_SORT_NOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CD_SORT_NO\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.CD_SORT_NOColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool CD_USED {
                get {
                    try {
                        return ((bool)(this[this.tableORG_DEPART.CD_USEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CD_USED\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.CD_USEDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool CD_DELETED {
                get {
                    try {
                        return ((bool)(this[this.tableORG_DEPART.CD_DELETEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CD_DELETED\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.CD_DELETEDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.DateTime CD_REG_TIMESTAMP {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableORG_DEPART.CD_REG_TIMESTAMPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CD_REG_TIMESTAMP\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.CD_REG_TIMESTAMPColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.DateTime CD_MODY_TIMESTAMP {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableORG_DEPART.CD_MODY_TIMESTAMPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CD_MODY_TIMESTAMP\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.CD_MODY_TIMESTAMPColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int CD_PARENT_CD_SEQ {
                get {
                    try {
                        return ((int)(this[this.tableORG_DEPART.CD_PARENT_CD_SEQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CD_PARENT_CD_SEQ\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.CD_PARENT_CD_SEQColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int CD_TREE_DEPTH {
                get {
                    try {
                        return ((int)(this[this.tableORG_DEPART.CD_TREE_DEPTHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CD_TREE_DEPTH\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.CD_TREE_DEPTHColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int CD_USING_YEAR {
                get {
                    try {
                        return ((int)(this[this.tableORG_DEPART.CD_USING_YEARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CD_USING_YEAR\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.CD_USING_YEARColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool CD_CAN_DELETE {
                get {
                    try {
                        return ((bool)(this[this.tableORG_DEPART.CD_CAN_DELETEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CD_CAN_DELETE\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.CD_CAN_DELETEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool CD_CAN_MODY {
                get {
                    try {
                        return ((bool)(this[this.tableORG_DEPART.CD_CAN_MODYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CD_CAN_MODY\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.CD_CAN_MODYColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int CD_D1 {
                get {
                    try {
                        return ((int)(this[this.tableORG_DEPART.CD_D1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CD_D1\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.CD_D1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int CD_D2 {
                get {
                    try {
                        return ((int)(this[this.tableORG_DEPART.CD_D2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CD_D2\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.CD_D2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int CD_D3 {
                get {
                    try {
                        return ((int)(this[this.tableORG_DEPART.CD_D3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CD_D3\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.CD_D3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int EXT_CHILD_COUNT {
                get {
                    try {
                        return ((int)(this[this.tableORG_DEPART.EXT_CHILD_COUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EXT_CHILD_COUNT\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.EXT_CHILD_COUNTColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool EXT_TREE_USED {
                get {
                    try {
                        return ((bool)(this[this.tableORG_DEPART.EXT_TREE_USEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EXT_TREE_USED\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.EXT_TREE_USEDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string EXT_CD_TEXT {
                get {
                    try {
                        return ((string)(this[this.tableORG_DEPART.EXT_CD_TEXTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EXT_CD_TEXT\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.EXT_CD_TEXTColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string EXT_CD_D1_TEXT {
                get {
                    try {
                        return ((string)(this[this.tableORG_DEPART.EXT_CD_D1_TEXTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EXT_CD_D1_TEXT\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.EXT_CD_D1_TEXTColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string EXT_CD_D2_TEXT {
                get {
                    try {
                        return ((string)(this[this.tableORG_DEPART.EXT_CD_D2_TEXTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EXT_CD_D2_TEXT\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.EXT_CD_D2_TEXTColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string EXT_CD_D3_TEXT {
                get {
                    try {
                        return ((string)(this[this.tableORG_DEPART.EXT_CD_D3_TEXTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EXT_CD_D3_TEXT\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.EXT_CD_D3_TEXTColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int EXT_CD_D1_SORT {
                get {
                    try {
                        return ((int)(this[this.tableORG_DEPART.EXT_CD_D1_SORTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EXT_CD_D1_SORT\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.EXT_CD_D1_SORTColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int EXT_CD_D2_SORT {
                get {
                    try {
                        return ((int)(this[this.tableORG_DEPART.EXT_CD_D2_SORTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EXT_CD_D2_SORT\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.EXT_CD_D2_SORTColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int EXT_CD_D3_SORT {
                get {
                    try {
                        return ((int)(this[this.tableORG_DEPART.EXT_CD_D3_SORTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EXT_CD_D3_SORT\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.EXT_CD_D3_SORTColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool CD_SYSTEM {
                get {
                    try {
                        return ((bool)(this[this.tableORG_DEPART.CD_SYSTEMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CD_SYSTEM\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.CD_SYSTEMColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool CD_DONATE {
                get {
                    try {
                        return ((bool)(this[this.tableORG_DEPART.CD_DONATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CD_DONATE\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.CD_DONATEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string CD_TYPE {
                get {
                    try {
                        return ((string)(this[this.tableORG_DEPART.CD_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CD_TYPE\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.CD_TYPEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool DISORGANIZED {
                get {
                    try {
                        return ((bool)(this[this.tableORG_DEPART.DISORGANIZEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DISORGANIZED\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.DISORGANIZEDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int DMEMBERCNT {
                get {
                    try {
                        return ((int)(this[this.tableORG_DEPART.DMEMBERCNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DMEMBERCNT\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.DMEMBERCNTColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool DUSED {
                get {
                    try {
                        return ((bool)(this[this.tableORG_DEPART.DUSEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DUSED\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.DUSEDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string DID {
                get {
                    try {
                        return ((string)(this[this.tableORG_DEPART.DIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DID\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.DIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string DPASSWD {
                get {
                    try {
                        return ((string)(this[this.tableORG_DEPART.DPASSWDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DPASSWD\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.DPASSWDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool D01 {
                get {
                    try {
                        return ((bool)(this[this.tableORG_DEPART.D01Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D01\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.D01Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool D02 {
                get {
                    try {
                        return ((bool)(this[this.tableORG_DEPART.D02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D02\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.D02Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool D03 {
                get {
                    try {
                        return ((bool)(this[this.tableORG_DEPART.D03Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D03\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.D03Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool D04 {
                get {
                    try {
                        return ((bool)(this[this.tableORG_DEPART.D04Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D04\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.D04Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool D05 {
                get {
                    try {
                        return ((bool)(this[this.tableORG_DEPART.D05Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D05\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.D05Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool D06 {
                get {
                    try {
                        return ((bool)(this[this.tableORG_DEPART.D06Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D06\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.D06Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool D07 {
                get {
                    try {
                        return ((bool)(this[this.tableORG_DEPART.D07Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D07\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.D07Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool D08 {
                get {
                    try {
                        return ((bool)(this[this.tableORG_DEPART.D08Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D08\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.D08Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool D09 {
                get {
                    try {
                        return ((bool)(this[this.tableORG_DEPART.D09Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D09\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.D09Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool D10 {
                get {
                    try {
                        return ((bool)(this[this.tableORG_DEPART.D10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D10\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.D10Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool D11 {
                get {
                    try {
                        return ((bool)(this[this.tableORG_DEPART.D11Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D11\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.D11Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool D12 {
                get {
                    try {
                        return ((bool)(this[this.tableORG_DEPART.D12Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D12\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.D12Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool D13 {
                get {
                    try {
                        return ((bool)(this[this.tableORG_DEPART.D13Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D13\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.D13Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool D14 {
                get {
                    try {
                        return ((bool)(this[this.tableORG_DEPART.D14Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D14\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.D14Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool D15 {
                get {
                    try {
                        return ((bool)(this[this.tableORG_DEPART.D15Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D15\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.D15Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool D16 {
                get {
                    try {
                        return ((bool)(this[this.tableORG_DEPART.D16Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D16\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.D16Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool D17 {
                get {
                    try {
                        return ((bool)(this[this.tableORG_DEPART.D17Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D17\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.D17Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool D18 {
                get {
                    try {
                        return ((bool)(this[this.tableORG_DEPART.D18Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D18\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.D18Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool D19 {
                get {
                    try {
                        return ((bool)(this[this.tableORG_DEPART.D19Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D19\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.D19Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string DNOTE {
                get {
                    try {
                        return ((string)(this[this.tableORG_DEPART.DNOTEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DNOTE\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.DNOTEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string DGROUP1 {
                get {
                    try {
                        return ((string)(this[this.tableORG_DEPART.DGROUP1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DGROUP1\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.DGROUP1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string DGROUP2 {
                get {
                    try {
                        return ((string)(this[this.tableORG_DEPART.DGROUP2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DGROUP2\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.DGROUP2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string DGROUP3 {
                get {
                    try {
                        return ((string)(this[this.tableORG_DEPART.DGROUP3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DGROUP3\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.DGROUP3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string DGROUP1_TEXT {
                get {
                    try {
                        return ((string)(this[this.tableORG_DEPART.DGROUP1_TEXTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DGROUP1_TEXT\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.DGROUP1_TEXTColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string DGROUP2_TEXT {
                get {
                    try {
                        return ((string)(this[this.tableORG_DEPART.DGROUP2_TEXTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DGROUP2_TEXT\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.DGROUP2_TEXTColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string DGROUP3_TEXT {
                get {
                    try {
                        return ((string)(this[this.tableORG_DEPART.DGROUP3_TEXTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DGROUP3_TEXT\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.DGROUP3_TEXTColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string DOPT1 {
                get {
                    try {
                        return ((string)(this[this.tableORG_DEPART.DOPT1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DOPT1\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.DOPT1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string DOPT2 {
                get {
                    try {
                        return ((string)(this[this.tableORG_DEPART.DOPT2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DOPT2\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.DOPT2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string DOPT3 {
                get {
                    try {
                        return ((string)(this[this.tableORG_DEPART.DOPT3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DOPT3\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.DOPT3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string DOPT4 {
                get {
                    try {
                        return ((string)(this[this.tableORG_DEPART.DOPT4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DOPT4\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.DOPT4Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string DOPT5 {
                get {
                    try {
                        return ((string)(this[this.tableORG_DEPART.DOPT5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DOPT5\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.DOPT5Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string DOPT6 {
                get {
                    try {
                        return ((string)(this[this.tableORG_DEPART.DOPT6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DOPT6\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.DOPT6Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string DOPT7 {
                get {
                    try {
                        return ((string)(this[this.tableORG_DEPART.DOPT7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DOPT7\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.DOPT7Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string DOPT8 {
                get {
                    try {
                        return ((string)(this[this.tableORG_DEPART.DOPT8Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DOPT8\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.DOPT8Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string DOPT9 {
                get {
                    try {
                        return ((string)(this[this.tableORG_DEPART.DOPT9Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DOPT9\' in table \'ORG_DEPART\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORG_DEPART.DOPT9Column] = value;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public class ORG_DEPARTRowChangeEvent : global::System.EventArgs {

            private ORG_DEPARTRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public ORG_DEPARTRowChangeEvent(ORG_DEPARTRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public ORG_DEPARTRow Row {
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
