namespace ChurchManager.Library {


    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class DsDataReport : global::System.Data.DataSet {

        private global::ChurchManager.Library.SimpleBook.Ds_SimpleBook.Finance_In_StaticDataTable tableFinance_In_Static;

        private global::ChurchManager.Library.SimpleBook.Ds_SimpleBook.Finance_Out_StaticDataTable tableFinance_Out_Static;

        private global::ChurchManager.Library.SimpleBook.Ds_SimpleBook.Finance_InOut_StaticDataTable tableFinance_InOut_Static;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public DsDataReport() {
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
        public global::ChurchManager.Library.SimpleBook.Ds_SimpleBook.Finance_In_StaticDataTable Finance_In_Static {
            get {
                return this.tableFinance_In_Static;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public global::ChurchManager.Library.SimpleBook.Ds_SimpleBook.Finance_Out_StaticDataTable Finance_Out_Static {
            get {
                return this.tableFinance_Out_Static;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public global::ChurchManager.Library.SimpleBook.Ds_SimpleBook.Finance_InOut_StaticDataTable Finance_InOut_Static {
            get {
                return this.tableFinance_InOut_Static;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public override global::System.Data.DataSet Clone() {
            DsDataReport cln = ((DsDataReport)(base.Clone()));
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
            this.tableFinance_In_Static = ((global::ChurchManager.Library.SimpleBook.Ds_SimpleBook.Finance_In_StaticDataTable)(base.Tables["Finance_In_Static"]));
            if ((initTable == true)) {
                if ((this.tableFinance_In_Static != null)) {
                    this.tableFinance_In_Static.InitVars();
                }
            }
            this.tableFinance_Out_Static = ((global::ChurchManager.Library.SimpleBook.Ds_SimpleBook.Finance_Out_StaticDataTable)(base.Tables["Finance_Out_Static"]));
            if ((initTable == true)) {
                if ((this.tableFinance_Out_Static != null)) {
                    this.tableFinance_Out_Static.InitVars();
                }
            }
            this.tableFinance_InOut_Static = ((global::ChurchManager.Library.SimpleBook.Ds_SimpleBook.Finance_InOut_StaticDataTable)(base.Tables["Finance_InOut_Static"]));
            if ((initTable == true)) {
                if ((this.tableFinance_InOut_Static != null)) {
                    this.tableFinance_InOut_Static.InitVars();
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private void InitClass() {
            this.DataSetName = "DsDataReport";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DsDataReport.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableFinance_In_Static = new global::ChurchManager.Library.SimpleBook.Ds_SimpleBook.Finance_In_StaticDataTable();
            base.Tables.Add(this.tableFinance_In_Static);
            this.tableFinance_Out_Static = new global::ChurchManager.Library.SimpleBook.Ds_SimpleBook.Finance_Out_StaticDataTable();
            base.Tables.Add(this.tableFinance_Out_Static);
            this.tableFinance_InOut_Static = new global::ChurchManager.Library.SimpleBook.Ds_SimpleBook.Finance_InOut_StaticDataTable();
            base.Tables.Add(this.tableFinance_InOut_Static);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
    }
}
