namespace ChurchManager.Library {


    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class DsAddressZipCode : global::System.Data.DataSet {

        private ZIPCODE_KORDataTable tableZIPCODE_KOR;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public DsAddressZipCode() {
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
        public ZIPCODE_KORDataTable ZIPCODE_KOR {
            get {
                return this.tableZIPCODE_KOR;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public override global::System.Data.DataSet Clone() {
            DsAddressZipCode cln = ((DsAddressZipCode)(base.Clone()));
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
            this.tableZIPCODE_KOR = ((ZIPCODE_KORDataTable)(base.Tables["ZIPCODE_KOR"]));
            if ((initTable == true)) {
                if ((this.tableZIPCODE_KOR != null)) {
                    this.tableZIPCODE_KOR.InitVars();
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private void InitClass() {
            this.DataSetName = "DsAddressZipCode";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DsAddressZipCode.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableZIPCODE_KOR = new ZIPCODE_KORDataTable();
            base.Tables.Add(this.tableZIPCODE_KOR);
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
        public partial class ZIPCODE_KORDataTable : global::System.Data.TypedTableBase<ZIPCODE_KORRow> {
            private global::System.Data.DataColumn columnZIPCODE;

            private global::System.Data.DataColumn columnSIDO;

            private global::System.Data.DataColumn columnGUGUN;

            private global::System.Data.DataColumn columnDONG;

            private global::System.Data.DataColumn columnRI;

            private global::System.Data.DataColumn columnADDRESS;

            private global::System.Data.DataColumn columnGRID_ZIP;

            private global::System.Data.DataColumn columnGRID_ZIP_F;

            private global::System.Data.DataColumn columnGRID_ZIP_L;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public ZIPCODE_KORDataTable() {
                this.TableName = "ZIPCODE_KOR";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                ZIPCODE_KORDataTable cln = ((ZIPCODE_KORDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ZIPCODE_KORDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnZIPCODE = base.Columns["ZIPCODE"];
                this.columnSIDO = base.Columns["SIDO"];
                this.columnGUGUN = base.Columns["GUGUN"];
                this.columnDONG = base.Columns["DONG"];
                this.columnRI = base.Columns["RI"];
                this.columnADDRESS = base.Columns["ADDRESS"];
                this.columnGRID_ZIP = base.Columns["GRID_ZIP"];
                this.columnGRID_ZIP_F = base.Columns["GRID_ZIP_F"];
                this.columnGRID_ZIP_L = base.Columns["GRID_ZIP_L"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnZIPCODE = new global::System.Data.DataColumn("ZIPCODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZIPCODE);
                this.columnSIDO = new global::System.Data.DataColumn("SIDO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSIDO);
                this.columnGUGUN = new global::System.Data.DataColumn("GUGUN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGUGUN);
                this.columnDONG = new global::System.Data.DataColumn("DONG", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDONG);
                this.columnRI = new global::System.Data.DataColumn("RI", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRI);
                this.columnADDRESS = new global::System.Data.DataColumn("ADDRESS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnADDRESS);
                this.columnGRID_ZIP = new global::System.Data.DataColumn("GRID_ZIP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGRID_ZIP);
                this.columnGRID_ZIP_F = new global::System.Data.DataColumn("GRID_ZIP_F", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGRID_ZIP_F);
                this.columnGRID_ZIP_L = new global::System.Data.DataColumn("GRID_ZIP_L", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGRID_ZIP_L);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ZIPCODE_KORRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(ZIPCODE_KORRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ZIPCODE_KORRow : global::System.Data.DataRow {

            private ZIPCODE_KORDataTable tableZIPCODE_KOR;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal ZIPCODE_KORRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableZIPCODE_KOR = ((ZIPCODE_KORDataTable)(this.Table));
            }
        }
    }
}
