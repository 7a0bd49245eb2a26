namespace ChurchManager.Library {


    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class DsChartControl : global::System.Data.DataSet {

        private Christ_Member_AllCountDataTable tableChrist_Member_AllCount;

        private Christ_Gender_Acount1DataTable tableChrist_Gender_Acount1;

        private Christ_Gender_Acount2DataTable tableChrist_Gender_Acount2;

        private Christ_Gender_Acount3DataTable tableChrist_Gender_Acount3;

        private Christ_Gender_Acount4DataTable tableChrist_Gender_Acount4;

        private Christ_Duty_AccountDataTable tableChrist_Duty_Account;

        private FinanceIncome_AccountOfYearDataTable tableFinanceIncome_AccountOfYear;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public DsChartControl() {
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
        public Christ_Member_AllCountDataTable Christ_Member_AllCount {
            get {
                return this.tableChrist_Member_AllCount;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Christ_Gender_Acount1DataTable Christ_Gender_Acount1 {
            get {
                return this.tableChrist_Gender_Acount1;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Christ_Gender_Acount2DataTable Christ_Gender_Acount2 {
            get {
                return this.tableChrist_Gender_Acount2;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Christ_Gender_Acount3DataTable Christ_Gender_Acount3 {
            get {
                return this.tableChrist_Gender_Acount3;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Christ_Gender_Acount4DataTable Christ_Gender_Acount4 {
            get {
                return this.tableChrist_Gender_Acount4;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Christ_Duty_AccountDataTable Christ_Duty_Account {
            get {
                return this.tableChrist_Duty_Account;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public FinanceIncome_AccountOfYearDataTable FinanceIncome_AccountOfYear {
            get {
                return this.tableFinanceIncome_AccountOfYear;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public override global::System.Data.DataSet Clone() {
            DsChartControl cln = ((DsChartControl)(base.Clone()));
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
            this.tableChrist_Member_AllCount = ((Christ_Member_AllCountDataTable)(base.Tables["Christ_Member_AllCount"]));
            if ((initTable == true)) {
                if ((this.tableChrist_Member_AllCount != null)) {
                    this.tableChrist_Member_AllCount.InitVars();
                }
            }
            this.tableChrist_Gender_Acount1 = ((Christ_Gender_Acount1DataTable)(base.Tables["Christ_Gender_Acount1"]));
            if ((initTable == true)) {
                if ((this.tableChrist_Gender_Acount1 != null)) {
                    this.tableChrist_Gender_Acount1.InitVars();
                }
            }
            this.tableChrist_Gender_Acount2 = ((Christ_Gender_Acount2DataTable)(base.Tables["Christ_Gender_Acount2"]));
            if ((initTable == true)) {
                if ((this.tableChrist_Gender_Acount2 != null)) {
                    this.tableChrist_Gender_Acount2.InitVars();
                }
            }
            this.tableChrist_Gender_Acount3 = ((Christ_Gender_Acount3DataTable)(base.Tables["Christ_Gender_Acount3"]));
            if ((initTable == true)) {
                if ((this.tableChrist_Gender_Acount3 != null)) {
                    this.tableChrist_Gender_Acount3.InitVars();
                }
            }
            this.tableChrist_Gender_Acount4 = ((Christ_Gender_Acount4DataTable)(base.Tables["Christ_Gender_Acount4"]));
            if ((initTable == true)) {
                if ((this.tableChrist_Gender_Acount4 != null)) {
                    this.tableChrist_Gender_Acount4.InitVars();
                }
            }
            this.tableChrist_Duty_Account = ((Christ_Duty_AccountDataTable)(base.Tables["Christ_Duty_Account"]));
            if ((initTable == true)) {
                if ((this.tableChrist_Duty_Account != null)) {
                    this.tableChrist_Duty_Account.InitVars();
                }
            }
            this.tableFinanceIncome_AccountOfYear = ((FinanceIncome_AccountOfYearDataTable)(base.Tables["FinanceIncome_AccountOfYear"]));
            if ((initTable == true)) {
                if ((this.tableFinanceIncome_AccountOfYear != null)) {
                    this.tableFinanceIncome_AccountOfYear.InitVars();
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private void InitClass() {
            this.DataSetName = "DsChartControl";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DsChartControl.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableChrist_Member_AllCount = new Christ_Member_AllCountDataTable();
            base.Tables.Add(this.tableChrist_Member_AllCount);
            this.tableChrist_Gender_Acount1 = new Christ_Gender_Acount1DataTable();
            base.Tables.Add(this.tableChrist_Gender_Acount1);
            this.tableChrist_Gender_Acount2 = new Christ_Gender_Acount2DataTable();
            base.Tables.Add(this.tableChrist_Gender_Acount2);
            this.tableChrist_Gender_Acount3 = new Christ_Gender_Acount3DataTable();
            base.Tables.Add(this.tableChrist_Gender_Acount3);
            this.tableChrist_Gender_Acount4 = new Christ_Gender_Acount4DataTable();
            base.Tables.Add(this.tableChrist_Gender_Acount4);
            this.tableChrist_Duty_Account = new Christ_Duty_AccountDataTable();
            base.Tables.Add(this.tableChrist_Duty_Account);
            this.tableFinanceIncome_AccountOfYear = new FinanceIncome_AccountOfYearDataTable();
            base.Tables.Add(this.tableFinanceIncome_AccountOfYear);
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
        public partial class Christ_Member_AllCountDataTable : global::System.Data.TypedTableBase<Christ_Member_AllCountRow> {
            private global::System.Data.DataColumn columnTOT_ACCOUNT;

            private global::System.Data.DataColumn columnTOT_COUNT;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public Christ_Member_AllCountDataTable() {
                this.TableName = "Christ_Member_AllCount";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                Christ_Member_AllCountDataTable cln = ((Christ_Member_AllCountDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new Christ_Member_AllCountDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnTOT_ACCOUNT = base.Columns["TOT_ACCOUNT"];
                this.columnTOT_COUNT = base.Columns["TOT_COUNT"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnTOT_ACCOUNT = new global::System.Data.DataColumn("TOT_ACCOUNT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTOT_ACCOUNT);
                this.columnTOT_COUNT = new global::System.Data.DataColumn("TOT_COUNT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTOT_COUNT);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Christ_Member_AllCountRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(Christ_Member_AllCountRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Christ_Member_AllCountRow : global::System.Data.DataRow {

            private Christ_Member_AllCountDataTable tableChrist_Member_AllCount;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal Christ_Member_AllCountRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableChrist_Member_AllCount = ((Christ_Member_AllCountDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class Christ_Gender_Acount1DataTable : global::System.Data.TypedTableBase<Christ_Gender_Acount1Row> {
            private global::System.Data.DataColumn columnTOT_ACCOUNT;

            private global::System.Data.DataColumn columnTOT_COUNT;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public Christ_Gender_Acount1DataTable() {
                this.TableName = "Christ_Gender_Acount1";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                Christ_Gender_Acount1DataTable cln = ((Christ_Gender_Acount1DataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new Christ_Gender_Acount1DataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnTOT_ACCOUNT = base.Columns["TOT_ACCOUNT"];
                this.columnTOT_COUNT = base.Columns["TOT_COUNT"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnTOT_ACCOUNT = new global::System.Data.DataColumn("TOT_ACCOUNT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTOT_ACCOUNT);
                this.columnTOT_COUNT = new global::System.Data.DataColumn("TOT_COUNT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTOT_COUNT);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Christ_Gender_Acount1Row(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(Christ_Gender_Acount1Row);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Christ_Gender_Acount1Row : global::System.Data.DataRow {

            private Christ_Gender_Acount1DataTable tableChrist_Gender_Acount1;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal Christ_Gender_Acount1Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableChrist_Gender_Acount1 = ((Christ_Gender_Acount1DataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class Christ_Gender_Acount2DataTable : global::System.Data.TypedTableBase<Christ_Gender_Acount2Row> {
            private global::System.Data.DataColumn columnTOT_ACCOUNT;

            private global::System.Data.DataColumn columnTOT_COUNT;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public Christ_Gender_Acount2DataTable() {
                this.TableName = "Christ_Gender_Acount2";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                Christ_Gender_Acount2DataTable cln = ((Christ_Gender_Acount2DataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new Christ_Gender_Acount2DataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnTOT_ACCOUNT = base.Columns["TOT_ACCOUNT"];
                this.columnTOT_COUNT = base.Columns["TOT_COUNT"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnTOT_ACCOUNT = new global::System.Data.DataColumn("TOT_ACCOUNT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTOT_ACCOUNT);
                this.columnTOT_COUNT = new global::System.Data.DataColumn("TOT_COUNT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTOT_COUNT);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Christ_Gender_Acount2Row(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(Christ_Gender_Acount2Row);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Christ_Gender_Acount2Row : global::System.Data.DataRow {

            private Christ_Gender_Acount2DataTable tableChrist_Gender_Acount2;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal Christ_Gender_Acount2Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableChrist_Gender_Acount2 = ((Christ_Gender_Acount2DataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class Christ_Gender_Acount3DataTable : global::System.Data.TypedTableBase<Christ_Gender_Acount3Row> {
            private global::System.Data.DataColumn columnTOT_ACCOUNT;

            private global::System.Data.DataColumn columnTOT_COUNT;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public Christ_Gender_Acount3DataTable() {
                this.TableName = "Christ_Gender_Acount3";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                Christ_Gender_Acount3DataTable cln = ((Christ_Gender_Acount3DataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new Christ_Gender_Acount3DataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnTOT_ACCOUNT = base.Columns["TOT_ACCOUNT"];
                this.columnTOT_COUNT = base.Columns["TOT_COUNT"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnTOT_ACCOUNT = new global::System.Data.DataColumn("TOT_ACCOUNT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTOT_ACCOUNT);
                this.columnTOT_COUNT = new global::System.Data.DataColumn("TOT_COUNT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTOT_COUNT);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Christ_Gender_Acount3Row(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(Christ_Gender_Acount3Row);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Christ_Gender_Acount3Row : global::System.Data.DataRow {

            private Christ_Gender_Acount3DataTable tableChrist_Gender_Acount3;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal Christ_Gender_Acount3Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableChrist_Gender_Acount3 = ((Christ_Gender_Acount3DataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class Christ_Gender_Acount4DataTable : global::System.Data.TypedTableBase<Christ_Gender_Acount4Row> {
            private global::System.Data.DataColumn columnTOT_ACCOUNT;

            private global::System.Data.DataColumn columnTOT_COUNT;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public Christ_Gender_Acount4DataTable() {
                this.TableName = "Christ_Gender_Acount4";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                Christ_Gender_Acount4DataTable cln = ((Christ_Gender_Acount4DataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new Christ_Gender_Acount4DataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnTOT_ACCOUNT = base.Columns["TOT_ACCOUNT"];
                this.columnTOT_COUNT = base.Columns["TOT_COUNT"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnTOT_ACCOUNT = new global::System.Data.DataColumn("TOT_ACCOUNT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTOT_ACCOUNT);
                this.columnTOT_COUNT = new global::System.Data.DataColumn("TOT_COUNT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTOT_COUNT);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Christ_Gender_Acount4Row(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(Christ_Gender_Acount4Row);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Christ_Gender_Acount4Row : global::System.Data.DataRow {

            private Christ_Gender_Acount4DataTable tableChrist_Gender_Acount4;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal Christ_Gender_Acount4Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableChrist_Gender_Acount4 = ((Christ_Gender_Acount4DataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class Christ_Duty_AccountDataTable : global::System.Data.TypedTableBase<Christ_Duty_AccountRow> {
            private global::System.Data.DataColumn columnTOT_ACCOUNT;

            private global::System.Data.DataColumn columnTOT_COUNT;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public Christ_Duty_AccountDataTable() {
                this.TableName = "Christ_Duty_Account";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                Christ_Duty_AccountDataTable cln = ((Christ_Duty_AccountDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new Christ_Duty_AccountDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnTOT_ACCOUNT = base.Columns["TOT_ACCOUNT"];
                this.columnTOT_COUNT = base.Columns["TOT_COUNT"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnTOT_ACCOUNT = new global::System.Data.DataColumn("TOT_ACCOUNT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTOT_ACCOUNT);
                this.columnTOT_COUNT = new global::System.Data.DataColumn("TOT_COUNT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTOT_COUNT);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Christ_Duty_AccountRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(Christ_Duty_AccountRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Christ_Duty_AccountRow : global::System.Data.DataRow {

            private Christ_Duty_AccountDataTable tableChrist_Duty_Account;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal Christ_Duty_AccountRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableChrist_Duty_Account = ((Christ_Duty_AccountDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class FinanceIncome_AccountOfYearDataTable : global::System.Data.TypedTableBase<FinanceIncome_AccountOfYearRow> {
            private global::System.Data.DataColumn columnTOT_YEAR;

            private global::System.Data.DataColumn columnTOT_ACCOUNT_SEQ;

            private global::System.Data.DataColumn columnTOT_ACCOUNT;

            private global::System.Data.DataColumn columnTOT_AMOUNT_SUM;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public FinanceIncome_AccountOfYearDataTable() {
                this.TableName = "FinanceIncome_AccountOfYear";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                FinanceIncome_AccountOfYearDataTable cln = ((FinanceIncome_AccountOfYearDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new FinanceIncome_AccountOfYearDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnTOT_YEAR = base.Columns["TOT_YEAR"];
                this.columnTOT_ACCOUNT_SEQ = base.Columns["TOT_ACCOUNT_SEQ"];
                this.columnTOT_ACCOUNT = base.Columns["TOT_ACCOUNT"];
                this.columnTOT_AMOUNT_SUM = base.Columns["TOT_AMOUNT_SUM"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnTOT_YEAR = new global::System.Data.DataColumn("TOT_YEAR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTOT_YEAR);
                this.columnTOT_ACCOUNT_SEQ = new global::System.Data.DataColumn("TOT_ACCOUNT_SEQ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTOT_ACCOUNT_SEQ);
                this.columnTOT_ACCOUNT = new global::System.Data.DataColumn("TOT_ACCOUNT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTOT_ACCOUNT);
                this.columnTOT_AMOUNT_SUM = new global::System.Data.DataColumn("TOT_AMOUNT_SUM", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTOT_AMOUNT_SUM);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FinanceIncome_AccountOfYearRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(FinanceIncome_AccountOfYearRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class FinanceIncome_AccountOfYearRow : global::System.Data.DataRow {

            private FinanceIncome_AccountOfYearDataTable tableFinanceIncome_AccountOfYear;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal FinanceIncome_AccountOfYearRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFinanceIncome_AccountOfYear = ((FinanceIncome_AccountOfYearDataTable)(this.Table));
            }
        }
    }
}
