namespace ChurchManager.Library.SimpleBook {
    /// <summary>
    ///심플 가계부 관리를 위한 데이터 셋입니다.
    ///</summary>
    public partial class Ds_SimpleBook : global::System.Data.DataSet {

        private global::ChurchManager.Library.DsUCMS.BUDGET_MASTERDataTable tableBUDGET_MASTER;

        private global::ChurchManager.Library.DsUCMS.BUDGET_ACCOUNTDataTable tableBUDGET_ACCOUNT;

        private global::ChurchManager.Library.DsUCMS.CODE_DEFINEDataTable tableCODE_DEFINE;

        private CODE_DATADataTable tableCODE_DATA;

        private Finance_In_StaticDataTable tableFinance_In_Static;

        private Finance_Out_StaticDataTable tableFinance_Out_Static;

        private Finance_InOut_StaticDataTable tableFinance_InOut_Static;

        private FinanceExpose_AccountOfYearDataTable tableFinanceExpose_AccountOfYear;

        private FinanceExpose_MonthOfYearDataTable tableFinanceExpose_MonthOfYear;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public Ds_SimpleBook() {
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
        public global::ChurchManager.Library.DsUCMS.BUDGET_MASTERDataTable BUDGET_MASTER {
            get {
                return this.tableBUDGET_MASTER;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public global::ChurchManager.Library.DsUCMS.BUDGET_ACCOUNTDataTable BUDGET_ACCOUNT {
            get {
                return this.tableBUDGET_ACCOUNT;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public global::ChurchManager.Library.DsUCMS.CODE_DEFINEDataTable CODE_DEFINE {
            get {
                return this.tableCODE_DEFINE;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CODE_DATADataTable CODE_DATA {
            get {
                return this.tableCODE_DATA;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Finance_In_StaticDataTable Finance_In_Static {
            get {
                return this.tableFinance_In_Static;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Finance_Out_StaticDataTable Finance_Out_Static {
            get {
                return this.tableFinance_Out_Static;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Finance_InOut_StaticDataTable Finance_InOut_Static {
            get {
                return this.tableFinance_InOut_Static;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public FinanceExpose_AccountOfYearDataTable FinanceExpose_AccountOfYear {
            get {
                return this.tableFinanceExpose_AccountOfYear;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public FinanceExpose_MonthOfYearDataTable FinanceExpose_MonthOfYear {
            get {
                return this.tableFinanceExpose_MonthOfYear;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public override global::System.Data.DataSet Clone() {
            Ds_SimpleBook cln = ((Ds_SimpleBook)(base.Clone()));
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
            this.tableBUDGET_MASTER = ((global::ChurchManager.Library.DsUCMS.BUDGET_MASTERDataTable)(base.Tables["BUDGET_MASTER"]));
            if ((initTable == true)) {
                if ((this.tableBUDGET_MASTER != null)) {
                    this.tableBUDGET_MASTER.InitVars();
                }
            }
            this.tableBUDGET_ACCOUNT = ((global::ChurchManager.Library.DsUCMS.BUDGET_ACCOUNTDataTable)(base.Tables["BUDGET_ACCOUNT"]));
            if ((initTable == true)) {
                if ((this.tableBUDGET_ACCOUNT != null)) {
                    this.tableBUDGET_ACCOUNT.InitVars();
                }
            }
            this.tableCODE_DEFINE = ((global::ChurchManager.Library.DsUCMS.CODE_DEFINEDataTable)(base.Tables["CODE_DEFINE"]));
            if ((initTable == true)) {
                if ((this.tableCODE_DEFINE != null)) {
                    this.tableCODE_DEFINE.InitVars();
                }
            }
            this.tableCODE_DATA = ((CODE_DATADataTable)(base.Tables["CODE_DATA"]));
            if ((initTable == true)) {
                if ((this.tableCODE_DATA != null)) {
                    this.tableCODE_DATA.InitVars();
                }
            }
            this.tableFinance_In_Static = ((Finance_In_StaticDataTable)(base.Tables["Finance_In_Static"]));
            if ((initTable == true)) {
                if ((this.tableFinance_In_Static != null)) {
                    this.tableFinance_In_Static.InitVars();
                }
            }
            this.tableFinance_Out_Static = ((Finance_Out_StaticDataTable)(base.Tables["Finance_Out_Static"]));
            if ((initTable == true)) {
                if ((this.tableFinance_Out_Static != null)) {
                    this.tableFinance_Out_Static.InitVars();
                }
            }
            this.tableFinance_InOut_Static = ((Finance_InOut_StaticDataTable)(base.Tables["Finance_InOut_Static"]));
            if ((initTable == true)) {
                if ((this.tableFinance_InOut_Static != null)) {
                    this.tableFinance_InOut_Static.InitVars();
                }
            }
            this.tableFinanceExpose_AccountOfYear = ((FinanceExpose_AccountOfYearDataTable)(base.Tables["FinanceExpose_AccountOfYear"]));
            if ((initTable == true)) {
                if ((this.tableFinanceExpose_AccountOfYear != null)) {
                    this.tableFinanceExpose_AccountOfYear.InitVars();
                }
            }
            this.tableFinanceExpose_MonthOfYear = ((FinanceExpose_MonthOfYearDataTable)(base.Tables["FinanceExpose_MonthOfYear"]));
            if ((initTable == true)) {
                if ((this.tableFinanceExpose_MonthOfYear != null)) {
                    this.tableFinanceExpose_MonthOfYear.InitVars();
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private void InitClass() {
            this.DataSetName = "Ds_SimpleBook";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/Ds_SimpleBook.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableBUDGET_MASTER = new global::ChurchManager.Library.DsUCMS.BUDGET_MASTERDataTable();
            base.Tables.Add(this.tableBUDGET_MASTER);
            this.tableBUDGET_ACCOUNT = new global::ChurchManager.Library.DsUCMS.BUDGET_ACCOUNTDataTable();
            base.Tables.Add(this.tableBUDGET_ACCOUNT);
            this.tableCODE_DEFINE = new global::ChurchManager.Library.DsUCMS.CODE_DEFINEDataTable();
            base.Tables.Add(this.tableCODE_DEFINE);
            this.tableCODE_DATA = new CODE_DATADataTable();
            base.Tables.Add(this.tableCODE_DATA);
            this.tableFinance_In_Static = new Finance_In_StaticDataTable();
            base.Tables.Add(this.tableFinance_In_Static);
            this.tableFinance_Out_Static = new Finance_Out_StaticDataTable();
            base.Tables.Add(this.tableFinance_Out_Static);
            this.tableFinance_InOut_Static = new Finance_InOut_StaticDataTable();
            base.Tables.Add(this.tableFinance_InOut_Static);
            this.tableFinanceExpose_AccountOfYear = new FinanceExpose_AccountOfYearDataTable();
            base.Tables.Add(this.tableFinanceExpose_AccountOfYear);
            this.tableFinanceExpose_MonthOfYear = new FinanceExpose_MonthOfYearDataTable();
            base.Tables.Add(this.tableFinanceExpose_MonthOfYear);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class CODE_DATADataTable : global::System.Data.TypedTableBase<CODE_DATARow> {
            private global::System.Data.DataColumn columnCD_CAN_DELETE;

            private global::System.Data.DataColumn columnCD_CAN_MODY;

            private global::System.Data.DataColumn columnCD_CDD_FK;

            private global::System.Data.DataColumn columnCD_CODE;

            private global::System.Data.DataColumn columnCD_D1;

            private global::System.Data.DataColumn columnCD_D2;

            private global::System.Data.DataColumn columnCD_D3;

            private global::System.Data.DataColumn columnCD_D4;

            private global::System.Data.DataColumn columnCD_D5;

            private global::System.Data.DataColumn columnCD_DELETED;

            private global::System.Data.DataColumn columnCD_DONATE;

            private global::System.Data.DataColumn columnCD_MODY_TIMESTAMP;

            private global::System.Data.DataColumn columnCD_PARENT_CD_SEQ;

            private global::System.Data.DataColumn columnCD_REG_TIMESTAMP;

            private global::System.Data.DataColumn columnCD_SEQ;

            private global::System.Data.DataColumn columnCD_SORT_NO;

            private global::System.Data.DataColumn columnCD_SYSTEM;

            private global::System.Data.DataColumn columnCD_TEXT;

            private global::System.Data.DataColumn columnCD_TREE_DEPTH;

            private global::System.Data.DataColumn columnCD_USED;

            private global::System.Data.DataColumn columnCD_VALUE;

            private global::System.Data.DataColumn columnEXT_CD_D1_SORT;

            private global::System.Data.DataColumn columnEXT_CD_D1_TEXT;

            private global::System.Data.DataColumn columnEXT_CD_D2_SORT;

            private global::System.Data.DataColumn columnEXT_CD_D2_TEXT;

            private global::System.Data.DataColumn columnEXT_CD_D3_SORT;

            private global::System.Data.DataColumn columnEXT_CD_D3_TEXT;

            private global::System.Data.DataColumn columnEXT_CD_D4_SORT;

            private global::System.Data.DataColumn columnEXT_CD_D4_TEXT;

            private global::System.Data.DataColumn columnEXT_CD_D5_SORT;

            private global::System.Data.DataColumn columnEXT_CD_D5_TEXT;

            private global::System.Data.DataColumn columnEXT_CD_TEXT;

            private global::System.Data.DataColumn columnEXT_CD_TEXT_D3;

            private global::System.Data.DataColumn columnEXT_CHILD_COUNT;

            private global::System.Data.DataColumn columnEXT_TREE_USED;

            private global::System.Data.DataColumn columnCD_NAME;

            private global::System.Data.DataColumn columnCODE;

            private global::System.Data.DataColumn columnNAME;

            private global::System.Data.DataColumn columnNAME_D3;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public CODE_DATADataTable() {
                this.TableName = "CODE_DATA";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                CODE_DATADataTable cln = ((CODE_DATADataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CODE_DATADataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnCD_CAN_DELETE = base.Columns["CD_CAN_DELETE"];
                this.columnCD_CAN_MODY = base.Columns["CD_CAN_MODY"];
                this.columnCD_CDD_FK = base.Columns["CD_CDD_FK"];
                this.columnCD_CODE = base.Columns["CD_CODE"];
                this.columnCD_D1 = base.Columns["CD_D1"];
                this.columnCD_D2 = base.Columns["CD_D2"];
                this.columnCD_D3 = base.Columns["CD_D3"];
                this.columnCD_D4 = base.Columns["CD_D4"];
                this.columnCD_D5 = base.Columns["CD_D5"];
                this.columnCD_DELETED = base.Columns["CD_DELETED"];
                this.columnCD_DONATE = base.Columns["CD_DONATE"];
                this.columnCD_MODY_TIMESTAMP = base.Columns["CD_MODY_TIMESTAMP"];
                this.columnCD_PARENT_CD_SEQ = base.Columns["CD_PARENT_CD_SEQ"];
                this.columnCD_REG_TIMESTAMP = base.Columns["CD_REG_TIMESTAMP"];
                this.columnCD_SEQ = base.Columns["CD_SEQ"];
                this.columnCD_SORT_NO = base.Columns["CD_SORT_NO"];
                this.columnCD_SYSTEM = base.Columns["CD_SYSTEM"];
                this.columnCD_TEXT = base.Columns["CD_TEXT"];
                this.columnCD_TREE_DEPTH = base.Columns["CD_TREE_DEPTH"];
                this.columnCD_USED = base.Columns["CD_USED"];
                this.columnCD_VALUE = base.Columns["CD_VALUE"];
                this.columnEXT_CD_D1_SORT = base.Columns["EXT_CD_D1_SORT"];
                this.columnEXT_CD_D1_TEXT = base.Columns["EXT_CD_D1_TEXT"];
                this.columnEXT_CD_D2_SORT = base.Columns["EXT_CD_D2_SORT"];
                this.columnEXT_CD_D2_TEXT = base.Columns["EXT_CD_D2_TEXT"];
                this.columnEXT_CD_D3_SORT = base.Columns["EXT_CD_D3_SORT"];
                this.columnEXT_CD_D3_TEXT = base.Columns["EXT_CD_D3_TEXT"];
                this.columnEXT_CD_D4_SORT = base.Columns["EXT_CD_D4_SORT"];
                this.columnEXT_CD_D4_TEXT = base.Columns["EXT_CD_D4_TEXT"];
                this.columnEXT_CD_D5_SORT = base.Columns["EXT_CD_D5_SORT"];
                this.columnEXT_CD_D5_TEXT = base.Columns["EXT_CD_D5_TEXT"];
                this.columnEXT_CD_TEXT = base.Columns["EXT_CD_TEXT"];
                this.columnEXT_CD_TEXT_D3 = base.Columns["EXT_CD_TEXT_D3"];
                this.columnEXT_CHILD_COUNT = base.Columns["EXT_CHILD_COUNT"];
                this.columnEXT_TREE_USED = base.Columns["EXT_TREE_USED"];
                this.columnCD_NAME = base.Columns["CD_NAME"];
                this.columnCODE = base.Columns["CODE"];
                this.columnNAME = base.Columns["NAME"];
                this.columnNAME_D3 = base.Columns["NAME_D3"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnCD_CAN_DELETE = new global::System.Data.DataColumn("CD_CAN_DELETE", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_CAN_DELETE);
                this.columnCD_CAN_MODY = new global::System.Data.DataColumn("CD_CAN_MODY", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_CAN_MODY);
                this.columnCD_CDD_FK = new global::System.Data.DataColumn("CD_CDD_FK", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_CDD_FK);
                this.columnCD_CODE = new global::System.Data.DataColumn("CD_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_CODE);
                this.columnCD_D1 = new global::System.Data.DataColumn("CD_D1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_D1);
                this.columnCD_D2 = new global::System.Data.DataColumn("CD_D2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_D2);
                this.columnCD_D3 = new global::System.Data.DataColumn("CD_D3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_D3);
                this.columnCD_D4 = new global::System.Data.DataColumn("CD_D4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_D4);
                this.columnCD_D5 = new global::System.Data.DataColumn("CD_D5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_D5);
                this.columnCD_DELETED = new global::System.Data.DataColumn("CD_DELETED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_DELETED);
                this.columnCD_DONATE = new global::System.Data.DataColumn("CD_DONATE", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_DONATE);
                this.columnCD_MODY_TIMESTAMP = new global::System.Data.DataColumn("CD_MODY_TIMESTAMP", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_MODY_TIMESTAMP);
                this.columnCD_PARENT_CD_SEQ = new global::System.Data.DataColumn("CD_PARENT_CD_SEQ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_PARENT_CD_SEQ);
                this.columnCD_REG_TIMESTAMP = new global::System.Data.DataColumn("CD_REG_TIMESTAMP", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_REG_TIMESTAMP);
                this.columnCD_SEQ = new global::System.Data.DataColumn("CD_SEQ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_SEQ);
                this.columnCD_SORT_NO = new global::System.Data.DataColumn("CD_SORT_NO", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_SORT_NO);
                this.columnCD_SYSTEM = new global::System.Data.DataColumn("CD_SYSTEM", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_SYSTEM);
                this.columnCD_TEXT = new global::System.Data.DataColumn("CD_TEXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_TEXT);
                this.columnCD_TREE_DEPTH = new global::System.Data.DataColumn("CD_TREE_DEPTH", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_TREE_DEPTH);
                this.columnCD_USED = new global::System.Data.DataColumn("CD_USED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_USED);
                this.columnCD_VALUE = new global::System.Data.DataColumn("CD_VALUE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_VALUE);
                this.columnEXT_CD_D1_SORT = new global::System.Data.DataColumn("EXT_CD_D1_SORT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_CD_D1_SORT);
                this.columnEXT_CD_D1_TEXT = new global::System.Data.DataColumn("EXT_CD_D1_TEXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_CD_D1_TEXT);
                this.columnEXT_CD_D2_SORT = new global::System.Data.DataColumn("EXT_CD_D2_SORT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_CD_D2_SORT);
                this.columnEXT_CD_D2_TEXT = new global::System.Data.DataColumn("EXT_CD_D2_TEXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_CD_D2_TEXT);
                this.columnEXT_CD_D3_SORT = new global::System.Data.DataColumn("EXT_CD_D3_SORT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_CD_D3_SORT);
                this.columnEXT_CD_D3_TEXT = new global::System.Data.DataColumn("EXT_CD_D3_TEXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_CD_D3_TEXT);
                this.columnEXT_CD_D4_SORT = new global::System.Data.DataColumn("EXT_CD_D4_SORT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_CD_D4_SORT);
                this.columnEXT_CD_D4_TEXT = new global::System.Data.DataColumn("EXT_CD_D4_TEXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_CD_D4_TEXT);
                this.columnEXT_CD_D5_SORT = new global::System.Data.DataColumn("EXT_CD_D5_SORT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_CD_D5_SORT);
                this.columnEXT_CD_D5_TEXT = new global::System.Data.DataColumn("EXT_CD_D5_TEXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_CD_D5_TEXT);
                this.columnEXT_CD_TEXT = new global::System.Data.DataColumn("EXT_CD_TEXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_CD_TEXT);
                this.columnEXT_CD_TEXT_D3 = new global::System.Data.DataColumn("EXT_CD_TEXT_D3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_CD_TEXT_D3);
                this.columnEXT_CHILD_COUNT = new global::System.Data.DataColumn("EXT_CHILD_COUNT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_CHILD_COUNT);
                this.columnEXT_TREE_USED = new global::System.Data.DataColumn("EXT_TREE_USED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_TREE_USED);
                this.columnCD_NAME = new global::System.Data.DataColumn("CD_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_NAME);
                this.columnCODE = new global::System.Data.DataColumn("CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCODE);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNAME);
                this.columnNAME_D3 = new global::System.Data.DataColumn("NAME_D3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNAME_D3);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CODE_DATARow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(CODE_DATARow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CODE_DATARow : global::System.Data.DataRow {

            private CODE_DATADataTable tableCODE_DATA;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal CODE_DATARow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCODE_DATA = ((CODE_DATADataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class Finance_In_StaticDataTable : global::System.Data.TypedTableBase<Finance_In_StaticRow> {
            private global::System.Data.DataColumn columnex_Amount;

            private global::System.Data.DataColumn columnex_Account;

            private global::System.Data.DataColumn columnex_Account_path;

            private global::System.Data.DataColumn columnex_Type;

            private global::System.Data.DataColumn columnc1_code;

            private global::System.Data.DataColumn columnc2_code;

            private global::System.Data.DataColumn columnc3_code;

            private global::System.Data.DataColumn columnc4_code;

            private global::System.Data.DataColumn columnc5_code;

            private global::System.Data.DataColumn columnc1_text;

            private global::System.Data.DataColumn columnc2_text;

            private global::System.Data.DataColumn columnc3_text;

            private global::System.Data.DataColumn columnc4_text;

            private global::System.Data.DataColumn columnc5_text;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public Finance_In_StaticDataTable() {
                this.TableName = "Finance_In_Static";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event Finance_In_StaticRowChangeEventHandler Finance_In_StaticRowChanging;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event Finance_In_StaticRowChangeEventHandler Finance_In_StaticRowChanged;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event Finance_In_StaticRowChangeEventHandler Finance_In_StaticRowDeleting;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event Finance_In_StaticRowChangeEventHandler Finance_In_StaticRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                Finance_In_StaticDataTable cln = ((Finance_In_StaticDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new Finance_In_StaticDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnex_Amount = base.Columns["ex_Amount"];
                this.columnex_Account = base.Columns["ex_Account"];
                this.columnex_Account_path = base.Columns["ex_Account_path"];
                this.columnex_Type = base.Columns["ex_Type"];
                this.columnc1_code = base.Columns["c1_code"];
                this.columnc2_code = base.Columns["c2_code"];
                this.columnc3_code = base.Columns["c3_code"];
                this.columnc4_code = base.Columns["c4_code"];
                this.columnc5_code = base.Columns["c5_code"];
                this.columnc1_text = base.Columns["c1_text"];
                this.columnc2_text = base.Columns["c2_text"];
                this.columnc3_text = base.Columns["c3_text"];
                this.columnc4_text = base.Columns["c4_text"];
                this.columnc5_text = base.Columns["c5_text"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnex_Amount = new global::System.Data.DataColumn("ex_Amount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnex_Amount);
                this.columnex_Account = new global::System.Data.DataColumn("ex_Account", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnex_Account);
                this.columnex_Account_path = new global::System.Data.DataColumn("ex_Account_path", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnex_Account_path);
                this.columnex_Type = new global::System.Data.DataColumn("ex_Type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnex_Type);
                this.columnc1_code = new global::System.Data.DataColumn("c1_code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc1_code);
                this.columnc2_code = new global::System.Data.DataColumn("c2_code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc2_code);
                this.columnc3_code = new global::System.Data.DataColumn("c3_code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc3_code);
                this.columnc4_code = new global::System.Data.DataColumn("c4_code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc4_code);
                this.columnc5_code = new global::System.Data.DataColumn("c5_code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc5_code);
                this.columnc1_text = new global::System.Data.DataColumn("c1_text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc1_text);
                this.columnc2_text = new global::System.Data.DataColumn("c2_text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc2_text);
                this.columnc3_text = new global::System.Data.DataColumn("c3_text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc3_text);
                this.columnc4_text = new global::System.Data.DataColumn("c4_text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc4_text);
                this.columnc5_text = new global::System.Data.DataColumn("c5_text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc5_text);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Finance_In_StaticRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(Finance_In_StaticRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.Finance_In_StaticRowChanged != null)) {
                    this.Finance_In_StaticRowChanged(this, new Finance_In_StaticRowChangeEvent(((Finance_In_StaticRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.Finance_In_StaticRowChanging != null)) {
                    this.Finance_In_StaticRowChanging(this, new Finance_In_StaticRowChangeEvent(((Finance_In_StaticRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.Finance_In_StaticRowDeleted != null)) {
                    this.Finance_In_StaticRowDeleted(this, new Finance_In_StaticRowChangeEvent(((Finance_In_StaticRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.Finance_In_StaticRowDeleting != null)) {
                    this.Finance_In_StaticRowDeleting(this, new Finance_In_StaticRowChangeEvent(((Finance_In_StaticRow)(e.Row)), e.Action));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Finance_In_StaticRow : global::System.Data.DataRow {

            private Finance_In_StaticDataTable tableFinance_In_Static;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal Finance_In_StaticRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFinance_In_Static = ((Finance_In_StaticDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public class Finance_In_StaticRowChangeEvent : global::System.EventArgs {

            private Finance_In_StaticRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public Finance_In_StaticRowChangeEvent(Finance_In_StaticRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public Finance_In_StaticRow Row {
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
        public partial class Finance_Out_StaticDataTable : global::System.Data.TypedTableBase<Finance_Out_StaticRow> {
            private global::System.Data.DataColumn columnex_Amount;

            private global::System.Data.DataColumn columnex_Account;

            private global::System.Data.DataColumn columnex_Account_path;

            private global::System.Data.DataColumn columnex_Type;

            private global::System.Data.DataColumn columnc1_code;

            private global::System.Data.DataColumn columnc2_code;

            private global::System.Data.DataColumn columnc3_code;

            private global::System.Data.DataColumn columnc4_code;

            private global::System.Data.DataColumn columnc5_code;

            private global::System.Data.DataColumn columnc1_text;

            private global::System.Data.DataColumn columnc2_text;

            private global::System.Data.DataColumn columnc3_text;

            private global::System.Data.DataColumn columnc4_text;

            private global::System.Data.DataColumn columnc5_text;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public Finance_Out_StaticDataTable() {
                this.TableName = "Finance_Out_Static";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event Finance_Out_StaticRowChangeEventHandler Finance_Out_StaticRowChanging;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event Finance_Out_StaticRowChangeEventHandler Finance_Out_StaticRowChanged;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event Finance_Out_StaticRowChangeEventHandler Finance_Out_StaticRowDeleting;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event Finance_Out_StaticRowChangeEventHandler Finance_Out_StaticRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                Finance_Out_StaticDataTable cln = ((Finance_Out_StaticDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new Finance_Out_StaticDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnex_Amount = base.Columns["ex_Amount"];
                this.columnex_Account = base.Columns["ex_Account"];
                this.columnex_Account_path = base.Columns["ex_Account_path"];
                this.columnex_Type = base.Columns["ex_Type"];
                this.columnc1_code = base.Columns["c1_code"];
                this.columnc2_code = base.Columns["c2_code"];
                this.columnc3_code = base.Columns["c3_code"];
                this.columnc4_code = base.Columns["c4_code"];
                this.columnc5_code = base.Columns["c5_code"];
                this.columnc1_text = base.Columns["c1_text"];
                this.columnc2_text = base.Columns["c2_text"];
                this.columnc3_text = base.Columns["c3_text"];
                this.columnc4_text = base.Columns["c4_text"];
                this.columnc5_text = base.Columns["c5_text"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnex_Amount = new global::System.Data.DataColumn("ex_Amount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnex_Amount);
                this.columnex_Account = new global::System.Data.DataColumn("ex_Account", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnex_Account);
                this.columnex_Account_path = new global::System.Data.DataColumn("ex_Account_path", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnex_Account_path);
                this.columnex_Type = new global::System.Data.DataColumn("ex_Type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnex_Type);
                this.columnc1_code = new global::System.Data.DataColumn("c1_code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc1_code);
                this.columnc2_code = new global::System.Data.DataColumn("c2_code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc2_code);
                this.columnc3_code = new global::System.Data.DataColumn("c3_code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc3_code);
                this.columnc4_code = new global::System.Data.DataColumn("c4_code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc4_code);
                this.columnc5_code = new global::System.Data.DataColumn("c5_code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc5_code);
                this.columnc1_text = new global::System.Data.DataColumn("c1_text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc1_text);
                this.columnc2_text = new global::System.Data.DataColumn("c2_text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc2_text);
                this.columnc3_text = new global::System.Data.DataColumn("c3_text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc3_text);
                this.columnc4_text = new global::System.Data.DataColumn("c4_text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc4_text);
                this.columnc5_text = new global::System.Data.DataColumn("c5_text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc5_text);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Finance_Out_StaticRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(Finance_Out_StaticRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.Finance_Out_StaticRowChanged != null)) {
                    this.Finance_Out_StaticRowChanged(this, new Finance_Out_StaticRowChangeEvent(((Finance_Out_StaticRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.Finance_Out_StaticRowChanging != null)) {
                    this.Finance_Out_StaticRowChanging(this, new Finance_Out_StaticRowChangeEvent(((Finance_Out_StaticRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.Finance_Out_StaticRowDeleted != null)) {
                    this.Finance_Out_StaticRowDeleted(this, new Finance_Out_StaticRowChangeEvent(((Finance_Out_StaticRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.Finance_Out_StaticRowDeleting != null)) {
                    this.Finance_Out_StaticRowDeleting(this, new Finance_Out_StaticRowChangeEvent(((Finance_Out_StaticRow)(e.Row)), e.Action));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Finance_Out_StaticRow : global::System.Data.DataRow {

            private Finance_Out_StaticDataTable tableFinance_Out_Static;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal Finance_Out_StaticRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFinance_Out_Static = ((Finance_Out_StaticDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public class Finance_Out_StaticRowChangeEvent : global::System.EventArgs {

            private Finance_Out_StaticRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public Finance_Out_StaticRowChangeEvent(Finance_Out_StaticRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public Finance_Out_StaticRow Row {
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
        public partial class Finance_InOut_StaticDataTable : global::System.Data.TypedTableBase<Finance_InOut_StaticRow> {
            private global::System.Data.DataColumn columncolumn_type;

            private global::System.Data.DataColumn columnin_c1_code;

            private global::System.Data.DataColumn columnin_c1_text;

            private global::System.Data.DataColumn columnin_c2_code;

            private global::System.Data.DataColumn columnin_c2_text;

            private global::System.Data.DataColumn columnin_c3_code;

            private global::System.Data.DataColumn columnin_c3_text;

            private global::System.Data.DataColumn columnin_c4_code;

            private global::System.Data.DataColumn columnin_c4_text;

            private global::System.Data.DataColumn columnin_c5_code;

            private global::System.Data.DataColumn columnin_c5_text;

            private global::System.Data.DataColumn columnin_ex_Account;

            private global::System.Data.DataColumn columnin_ex_Account_path;

            private global::System.Data.DataColumn columnin_ex_Amount;

            private global::System.Data.DataColumn columnout_c1_code;

            private global::System.Data.DataColumn columnout_c1_text;

            private global::System.Data.DataColumn columnout_c2_code;

            private global::System.Data.DataColumn columnout_c2_text;

            private global::System.Data.DataColumn columnout_c3_code;

            private global::System.Data.DataColumn columnout_c3_text;

            private global::System.Data.DataColumn columnout_c4_code;

            private global::System.Data.DataColumn columnout_c4_text;

            private global::System.Data.DataColumn columnout_c5_code;

            private global::System.Data.DataColumn columnout_c5_text;

            private global::System.Data.DataColumn columnout_ex_Account;

            private global::System.Data.DataColumn columnout_ex_Account_path;

            private global::System.Data.DataColumn columnout_ex_Amount;

            private global::System.Data.DataColumn columnin_ex_type;

            private global::System.Data.DataColumn columnin_account_c1;

            private global::System.Data.DataColumn columnin_account_c2;

            private global::System.Data.DataColumn columnin_account_c3;

            private global::System.Data.DataColumn columnin_comment;

            private global::System.Data.DataColumn columnin_remarks;

            private global::System.Data.DataColumn columnout_account_c1;

            private global::System.Data.DataColumn columnout_account_c2;

            private global::System.Data.DataColumn columnout_account_c3;

            private global::System.Data.DataColumn columnout_comment;

            private global::System.Data.DataColumn columnout_remarks;

            private global::System.Data.DataColumn columnIN_AMOUNT;

            private global::System.Data.DataColumn columnOUT_AMOUNT;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public Finance_InOut_StaticDataTable() {
                this.TableName = "Finance_InOut_Static";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event Finance_InOut_StaticRowChangeEventHandler Finance_InOut_StaticRowChanging;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event Finance_InOut_StaticRowChangeEventHandler Finance_InOut_StaticRowChanged;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event Finance_InOut_StaticRowChangeEventHandler Finance_InOut_StaticRowDeleting;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event Finance_InOut_StaticRowChangeEventHandler Finance_InOut_StaticRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                Finance_InOut_StaticDataTable cln = ((Finance_InOut_StaticDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new Finance_InOut_StaticDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columncolumn_type = base.Columns["column_type"];
                this.columnin_c1_code = base.Columns["in_c1_code"];
                this.columnin_c1_text = base.Columns["in_c1_text"];
                this.columnin_c2_code = base.Columns["in_c2_code"];
                this.columnin_c2_text = base.Columns["in_c2_text"];
                this.columnin_c3_code = base.Columns["in_c3_code"];
                this.columnin_c3_text = base.Columns["in_c3_text"];
                this.columnin_c4_code = base.Columns["in_c4_code"];
                this.columnin_c4_text = base.Columns["in_c4_text"];
                this.columnin_c5_code = base.Columns["in_c5_code"];
                this.columnin_c5_text = base.Columns["in_c5_text"];
                this.columnin_ex_Account = base.Columns["in_ex_Account"];
                this.columnin_ex_Account_path = base.Columns["in_ex_Account_path"];
                this.columnin_ex_Amount = base.Columns["in_ex_Amount"];
                this.columnout_c1_code = base.Columns["out_c1_code"];
                this.columnout_c1_text = base.Columns["out_c1_text"];
                this.columnout_c2_code = base.Columns["out_c2_code"];
                this.columnout_c2_text = base.Columns["out_c2_text"];
                this.columnout_c3_code = base.Columns["out_c3_code"];
                this.columnout_c3_text = base.Columns["out_c3_text"];
                this.columnout_c4_code = base.Columns["out_c4_code"];
                this.columnout_c4_text = base.Columns["out_c4_text"];
                this.columnout_c5_code = base.Columns["out_c5_code"];
                this.columnout_c5_text = base.Columns["out_c5_text"];
                this.columnout_ex_Account = base.Columns["out_ex_Account"];
                this.columnout_ex_Account_path = base.Columns["out_ex_Account_path"];
                this.columnout_ex_Amount = base.Columns["out_ex_Amount"];
                this.columnin_ex_type = base.Columns["in_ex_type"];
                this.columnin_account_c1 = base.Columns["in_account_c1"];
                this.columnin_account_c2 = base.Columns["in_account_c2"];
                this.columnin_account_c3 = base.Columns["in_account_c3"];
                this.columnin_comment = base.Columns["in_comment"];
                this.columnin_remarks = base.Columns["in_remarks"];
                this.columnout_account_c1 = base.Columns["out_account_c1"];
                this.columnout_account_c2 = base.Columns["out_account_c2"];
                this.columnout_account_c3 = base.Columns["out_account_c3"];
                this.columnout_comment = base.Columns["out_comment"];
                this.columnout_remarks = base.Columns["out_remarks"];
                this.columnIN_AMOUNT = base.Columns["IN_AMOUNT"];
                this.columnOUT_AMOUNT = base.Columns["OUT_AMOUNT"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columncolumn_type = new global::System.Data.DataColumn("column_type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncolumn_type);
                this.columnin_c1_code = new global::System.Data.DataColumn("in_c1_code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnin_c1_code);
                this.columnin_c1_text = new global::System.Data.DataColumn("in_c1_text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnin_c1_text);
                this.columnin_c2_code = new global::System.Data.DataColumn("in_c2_code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnin_c2_code);
                this.columnin_c2_text = new global::System.Data.DataColumn("in_c2_text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnin_c2_text);
                this.columnin_c3_code = new global::System.Data.DataColumn("in_c3_code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnin_c3_code);
                this.columnin_c3_text = new global::System.Data.DataColumn("in_c3_text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnin_c3_text);
                this.columnin_c4_code = new global::System.Data.DataColumn("in_c4_code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnin_c4_code);
                this.columnin_c4_text = new global::System.Data.DataColumn("in_c4_text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnin_c4_text);
                this.columnin_c5_code = new global::System.Data.DataColumn("in_c5_code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnin_c5_code);
                this.columnin_c5_text = new global::System.Data.DataColumn("in_c5_text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnin_c5_text);
                this.columnin_ex_Account = new global::System.Data.DataColumn("in_ex_Account", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnin_ex_Account);
                this.columnin_ex_Account_path = new global::System.Data.DataColumn("in_ex_Account_path", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnin_ex_Account_path);
                this.columnin_ex_Amount = new global::System.Data.DataColumn("in_ex_Amount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnin_ex_Amount);
                this.columnout_c1_code = new global::System.Data.DataColumn("out_c1_code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnout_c1_code);
                this.columnout_c1_text = new global::System.Data.DataColumn("out_c1_text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnout_c1_text);
                this.columnout_c2_code = new global::System.Data.DataColumn("out_c2_code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnout_c2_code);
                this.columnout_c2_text = new global::System.Data.DataColumn("out_c2_text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnout_c2_text);
                this.columnout_c3_code = new global::System.Data.DataColumn("out_c3_code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnout_c3_code);
                this.columnout_c3_text = new global::System.Data.DataColumn("out_c3_text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnout_c3_text);
                this.columnout_c4_code = new global::System.Data.DataColumn("out_c4_code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnout_c4_code);
                this.columnout_c4_text = new global::System.Data.DataColumn("out_c4_text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnout_c4_text);
                this.columnout_c5_code = new global::System.Data.DataColumn("out_c5_code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnout_c5_code);
                this.columnout_c5_text = new global::System.Data.DataColumn("out_c5_text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnout_c5_text);
                this.columnout_ex_Account = new global::System.Data.DataColumn("out_ex_Account", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnout_ex_Account);
                this.columnout_ex_Account_path = new global::System.Data.DataColumn("out_ex_Account_path", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnout_ex_Account_path);
                this.columnout_ex_Amount = new global::System.Data.DataColumn("out_ex_Amount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnout_ex_Amount);
                this.columnin_ex_type = new global::System.Data.DataColumn("in_ex_type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnin_ex_type);
                this.columnin_account_c1 = new global::System.Data.DataColumn("in_account_c1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnin_account_c1);
                this.columnin_account_c2 = new global::System.Data.DataColumn("in_account_c2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnin_account_c2);
                this.columnin_account_c3 = new global::System.Data.DataColumn("in_account_c3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnin_account_c3);
                this.columnin_comment = new global::System.Data.DataColumn("in_comment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnin_comment);
                this.columnin_remarks = new global::System.Data.DataColumn("in_remarks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnin_remarks);
                this.columnout_account_c1 = new global::System.Data.DataColumn("out_account_c1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnout_account_c1);
                this.columnout_account_c2 = new global::System.Data.DataColumn("out_account_c2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnout_account_c2);
                this.columnout_account_c3 = new global::System.Data.DataColumn("out_account_c3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnout_account_c3);
                this.columnout_comment = new global::System.Data.DataColumn("out_comment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnout_comment);
                this.columnout_remarks = new global::System.Data.DataColumn("out_remarks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnout_remarks);
                this.columnIN_AMOUNT = new global::System.Data.DataColumn("IN_AMOUNT", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIN_AMOUNT);
                this.columnOUT_AMOUNT = new global::System.Data.DataColumn("OUT_AMOUNT", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOUT_AMOUNT);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Finance_InOut_StaticRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(Finance_InOut_StaticRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.Finance_InOut_StaticRowChanged != null)) {
                    this.Finance_InOut_StaticRowChanged(this, new Finance_InOut_StaticRowChangeEvent(((Finance_InOut_StaticRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.Finance_InOut_StaticRowChanging != null)) {
                    this.Finance_InOut_StaticRowChanging(this, new Finance_InOut_StaticRowChangeEvent(((Finance_InOut_StaticRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.Finance_InOut_StaticRowDeleted != null)) {
                    this.Finance_InOut_StaticRowDeleted(this, new Finance_InOut_StaticRowChangeEvent(((Finance_InOut_StaticRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.Finance_InOut_StaticRowDeleting != null)) {
                    this.Finance_InOut_StaticRowDeleting(this, new Finance_InOut_StaticRowChangeEvent(((Finance_InOut_StaticRow)(e.Row)), e.Action));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Finance_InOut_StaticRow : global::System.Data.DataRow {

            private Finance_InOut_StaticDataTable tableFinance_InOut_Static;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal Finance_InOut_StaticRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFinance_InOut_Static = ((Finance_InOut_StaticDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public class Finance_InOut_StaticRowChangeEvent : global::System.EventArgs {

            private Finance_InOut_StaticRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public Finance_InOut_StaticRowChangeEvent(Finance_InOut_StaticRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public Finance_InOut_StaticRow Row {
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
        public partial class FinanceExpose_AccountOfYearDataTable : global::System.Data.TypedTableBase<FinanceExpose_AccountOfYearRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public FinanceExpose_AccountOfYearDataTable() {
                this.TableName = "FinanceExpose_AccountOfYear";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                FinanceExpose_AccountOfYearDataTable cln = ((FinanceExpose_AccountOfYearDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new FinanceExpose_AccountOfYearDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FinanceExpose_AccountOfYearRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(FinanceExpose_AccountOfYearRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class FinanceExpose_AccountOfYearRow : global::System.Data.DataRow {

            private FinanceExpose_AccountOfYearDataTable tableFinanceExpose_AccountOfYear;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal FinanceExpose_AccountOfYearRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFinanceExpose_AccountOfYear = ((FinanceExpose_AccountOfYearDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class FinanceExpose_MonthOfYearDataTable : global::System.Data.TypedTableBase<FinanceExpose_MonthOfYearRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public FinanceExpose_MonthOfYearDataTable() {
                this.TableName = "FinanceExpose_MonthOfYear";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event FinanceExpose_MonthOfYearRowChangeEventHandler FinanceExpose_MonthOfYearRowChanging;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event FinanceExpose_MonthOfYearRowChangeEventHandler FinanceExpose_MonthOfYearRowChanged;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event FinanceExpose_MonthOfYearRowChangeEventHandler FinanceExpose_MonthOfYearRowDeleting;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event FinanceExpose_MonthOfYearRowChangeEventHandler FinanceExpose_MonthOfYearRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                FinanceExpose_MonthOfYearDataTable cln = ((FinanceExpose_MonthOfYearDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new FinanceExpose_MonthOfYearDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FinanceExpose_MonthOfYearRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(FinanceExpose_MonthOfYearRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.FinanceExpose_MonthOfYearRowChanged != null)) {
                    this.FinanceExpose_MonthOfYearRowChanged(this, new FinanceExpose_MonthOfYearRowChangeEvent(((FinanceExpose_MonthOfYearRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.FinanceExpose_MonthOfYearRowChanging != null)) {
                    this.FinanceExpose_MonthOfYearRowChanging(this, new FinanceExpose_MonthOfYearRowChangeEvent(((FinanceExpose_MonthOfYearRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.FinanceExpose_MonthOfYearRowDeleted != null)) {
                    this.FinanceExpose_MonthOfYearRowDeleted(this, new FinanceExpose_MonthOfYearRowChangeEvent(((FinanceExpose_MonthOfYearRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.FinanceExpose_MonthOfYearRowDeleting != null)) {
                    this.FinanceExpose_MonthOfYearRowDeleting(this, new FinanceExpose_MonthOfYearRowChangeEvent(((FinanceExpose_MonthOfYearRow)(e.Row)), e.Action));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class FinanceExpose_MonthOfYearRow : global::System.Data.DataRow {

            private FinanceExpose_MonthOfYearDataTable tableFinanceExpose_MonthOfYear;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal FinanceExpose_MonthOfYearRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFinanceExpose_MonthOfYear = ((FinanceExpose_MonthOfYearDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public class FinanceExpose_MonthOfYearRowChangeEvent : global::System.EventArgs {

            private FinanceExpose_MonthOfYearRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public FinanceExpose_MonthOfYearRowChangeEvent(FinanceExpose_MonthOfYearRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public FinanceExpose_MonthOfYearRow Row {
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
