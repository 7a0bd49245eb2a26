#pragma warning disable 1591

namespace ChurchManager.Library {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DsUCMS : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class BUDGET_MASTERDataTable : global::System.Data.TypedTableBase<BUDGET_MASTERRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnBM_GRID_CHECKED = new global::System.Data.DataColumn("BM_GRID_CHECKED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_GRID_CHECKED);
                this.columnBM_SEQ = new global::System.Data.DataColumn("BM_SEQ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_SEQ);
                this.columnBM_YEAR = new global::System.Data.DataColumn("BM_YEAR", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_YEAR);
                this.columnBM_REG_TIMESTAMP = new global::System.Data.DataColumn("BM_REG_TIMESTAMP", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_REG_TIMESTAMP);
                this.columnBM_MOD_TIMESTAMP = new global::System.Data.DataColumn("BM_MOD_TIMESTAMP", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_MOD_TIMESTAMP);
                this.columnBM_REG_CM_SEQ = new global::System.Data.DataColumn("BM_REG_CM_SEQ", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_REG_CM_SEQ);
                this.columnBM_REG_CM_NAME = new global::System.Data.DataColumn("BM_REG_CM_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_REG_CM_NAME);
                this.columnBM_REG_ADM_SEQ = new global::System.Data.DataColumn("BM_REG_ADM_SEQ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_REG_ADM_SEQ);
                this.columnBM_REG_ADM_NAME = new global::System.Data.DataColumn("BM_REG_ADM_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_REG_ADM_NAME);
                this.columnBM_MOD_CM_SEQ = new global::System.Data.DataColumn("BM_MOD_CM_SEQ", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_MOD_CM_SEQ);
                this.columnBM_MOD_CM_NAME = new global::System.Data.DataColumn("BM_MOD_CM_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_MOD_CM_NAME);
                this.columnBM_MOD_ADMIN_SEQ = new global::System.Data.DataColumn("BM_MOD_ADMIN_SEQ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_MOD_ADMIN_SEQ);
                this.columnBM_MOD_ADMIN_NAME = new global::System.Data.DataColumn("BM_MOD_ADMIN_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_MOD_ADMIN_NAME);
                this.columnBM_TOTAL_BUDGET = new global::System.Data.DataColumn("BM_TOTAL_BUDGET", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_TOTAL_BUDGET);
                this.columnBM_ALLOCATED_ORG = new global::System.Data.DataColumn("BM_ALLOCATED_ORG", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ALLOCATED_ORG);
                this.columnBM_ALLOCATED_ETC = new global::System.Data.DataColumn("BM_ALLOCATED_ETC", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ALLOCATED_ETC);
                this.columnBM_ALLOCATED_ETC_1 = new global::System.Data.DataColumn("BM_ALLOCATED_ETC_1", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ALLOCATED_ETC_1);
                this.columnBM_ALLOCATED_ETC_2 = new global::System.Data.DataColumn("BM_ALLOCATED_ETC_2", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ALLOCATED_ETC_2);
                this.columnBM_ALLOCATED_ETC_3 = new global::System.Data.DataColumn("BM_ALLOCATED_ETC_3", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ALLOCATED_ETC_3);
                this.columnBM_ALLOCATED_ETC_4 = new global::System.Data.DataColumn("BM_ALLOCATED_ETC_4", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ALLOCATED_ETC_4);
                this.columnBM_ALLOCATED_ETC_5 = new global::System.Data.DataColumn("BM_ALLOCATED_ETC_5", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ALLOCATED_ETC_5);
                this.columnBM_ALLOCATED_BUDGET_01 = new global::System.Data.DataColumn("BM_ALLOCATED_BUDGET_01", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ALLOCATED_BUDGET_01);
                this.columnBM_ALLOCATED_BUDGET_02 = new global::System.Data.DataColumn("BM_ALLOCATED_BUDGET_02", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ALLOCATED_BUDGET_02);
                this.columnBM_ALLOCATED_BUDGET_03 = new global::System.Data.DataColumn("BM_ALLOCATED_BUDGET_03", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ALLOCATED_BUDGET_03);
                this.columnBM_ALLOCATED_BUDGET_04 = new global::System.Data.DataColumn("BM_ALLOCATED_BUDGET_04", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ALLOCATED_BUDGET_04);
                this.columnBM_ALLOCATED_BUDGET_05 = new global::System.Data.DataColumn("BM_ALLOCATED_BUDGET_05", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ALLOCATED_BUDGET_05);
                this.columnBM_ALLOCATED_BUDGET_06 = new global::System.Data.DataColumn("BM_ALLOCATED_BUDGET_06", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ALLOCATED_BUDGET_06);
                this.columnBM_ALLOCATED_BUDGET_07 = new global::System.Data.DataColumn("BM_ALLOCATED_BUDGET_07", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ALLOCATED_BUDGET_07);
                this.columnBM_ALLOCATED_BUDGET_08 = new global::System.Data.DataColumn("BM_ALLOCATED_BUDGET_08", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ALLOCATED_BUDGET_08);
                this.columnBM_ALLOCATED_BUDGET_09 = new global::System.Data.DataColumn("BM_ALLOCATED_BUDGET_09", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ALLOCATED_BUDGET_09);
                this.columnBM_ALLOCATED_BUDGET_10 = new global::System.Data.DataColumn("BM_ALLOCATED_BUDGET_10", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ALLOCATED_BUDGET_10);
                this.columnBM_ALLOCATED_BUDGET_11 = new global::System.Data.DataColumn("BM_ALLOCATED_BUDGET_11", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ALLOCATED_BUDGET_11);
                this.columnBM_ALLOCATED_BUDGET_12 = new global::System.Data.DataColumn("BM_ALLOCATED_BUDGET_12", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ALLOCATED_BUDGET_12);
                this.columnBM_ALLOCATED_BUDGET_13 = new global::System.Data.DataColumn("BM_ALLOCATED_BUDGET_13", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ALLOCATED_BUDGET_13);
                this.columnBM_COMMENT = new global::System.Data.DataColumn("BM_COMMENT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_COMMENT);
                this.columnBM_COMMENT_1 = new global::System.Data.DataColumn("BM_COMMENT_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_COMMENT_1);
                this.columnBM_COMMENT_2 = new global::System.Data.DataColumn("BM_COMMENT_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_COMMENT_2);
                this.columnBM_ALLOCATED_BUDGET_COMMENT_01 = new global::System.Data.DataColumn("BM_ALLOCATED_BUDGET_COMMENT_01", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ALLOCATED_BUDGET_COMMENT_01);
                this.columnBM_ALLOCATED_BUDGET_COMMENT_02 = new global::System.Data.DataColumn("BM_ALLOCATED_BUDGET_COMMENT_02", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ALLOCATED_BUDGET_COMMENT_02);
                this.columnBM_ALLOCATED_BUDGET_COMMENT_03 = new global::System.Data.DataColumn("BM_ALLOCATED_BUDGET_COMMENT_03", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ALLOCATED_BUDGET_COMMENT_03);
                this.columnBM_ALLOCATED_BUDGET_COMMENT_04 = new global::System.Data.DataColumn("BM_ALLOCATED_BUDGET_COMMENT_04", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ALLOCATED_BUDGET_COMMENT_04);
                this.columnBM_ALLOCATED_BUDGET_COMMENT_05 = new global::System.Data.DataColumn("BM_ALLOCATED_BUDGET_COMMENT_05", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ALLOCATED_BUDGET_COMMENT_05);
                this.columnBM_ALLOCATED_BUDGET_COMMENT_06 = new global::System.Data.DataColumn("BM_ALLOCATED_BUDGET_COMMENT_06", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ALLOCATED_BUDGET_COMMENT_06);
                this.columnBM_ALLOCATED_BUDGET_COMMENT_07 = new global::System.Data.DataColumn("BM_ALLOCATED_BUDGET_COMMENT_07", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ALLOCATED_BUDGET_COMMENT_07);
                this.columnBM_ALLOCATED_BUDGET_COMMENT_08 = new global::System.Data.DataColumn("BM_ALLOCATED_BUDGET_COMMENT_08", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ALLOCATED_BUDGET_COMMENT_08);
                this.columnBM_ALLOCATED_BUDGET_COMMENT_09 = new global::System.Data.DataColumn("BM_ALLOCATED_BUDGET_COMMENT_09", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ALLOCATED_BUDGET_COMMENT_09);
                this.columnBM_ALLOCATED_BUDGET_COMMENT_10 = new global::System.Data.DataColumn("BM_ALLOCATED_BUDGET_COMMENT_10", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ALLOCATED_BUDGET_COMMENT_10);
                this.columnBM_ALLOCATED_BUDGET_COMMENT_11 = new global::System.Data.DataColumn("BM_ALLOCATED_BUDGET_COMMENT_11", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ALLOCATED_BUDGET_COMMENT_11);
                this.columnBM_ALLOCATED_BUDGET_COMMENT_12 = new global::System.Data.DataColumn("BM_ALLOCATED_BUDGET_COMMENT_12", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ALLOCATED_BUDGET_COMMENT_12);
                this.columnBM_ALLOCATED_BUDGET_COMMENT_13 = new global::System.Data.DataColumn("BM_ALLOCATED_BUDGET_COMMENT_13", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ALLOCATED_BUDGET_COMMENT_13);
                this.columnBM_USED = new global::System.Data.DataColumn("BM_USED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_USED);
                this.columnBM_DELETED = new global::System.Data.DataColumn("BM_DELETED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_DELETED);
                this.columnBM_ADD_INT1 = new global::System.Data.DataColumn("BM_ADD_INT1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ADD_INT1);
                this.columnBM_ADD_INT2 = new global::System.Data.DataColumn("BM_ADD_INT2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ADD_INT2);
                this.columnBM_ADD_INT3 = new global::System.Data.DataColumn("BM_ADD_INT3", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ADD_INT3);
                this.columnBM_ADD_INT4 = new global::System.Data.DataColumn("BM_ADD_INT4", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ADD_INT4);
                this.columnBM_ADD_INT5 = new global::System.Data.DataColumn("BM_ADD_INT5", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ADD_INT5);
                this.columnBM_ADD_BIG1 = new global::System.Data.DataColumn("BM_ADD_BIG1", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ADD_BIG1);
                this.columnBM_ADD_BIG2 = new global::System.Data.DataColumn("BM_ADD_BIG2", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ADD_BIG2);
                this.columnBM_ADD_BIG3 = new global::System.Data.DataColumn("BM_ADD_BIG3", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ADD_BIG3);
                this.columnBM_ADD_VAR1 = new global::System.Data.DataColumn("BM_ADD_VAR1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ADD_VAR1);
                this.columnBM_ADD_VAR2 = new global::System.Data.DataColumn("BM_ADD_VAR2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ADD_VAR2);
                this.columnBM_ADD_VAR3 = new global::System.Data.DataColumn("BM_ADD_VAR3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ADD_VAR3);
                this.columnBM_ADD_VAR4 = new global::System.Data.DataColumn("BM_ADD_VAR4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ADD_VAR4);
                this.columnBM_ADD_VAR5 = new global::System.Data.DataColumn("BM_ADD_VAR5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ADD_VAR5);
                this.columnBM_ADD_VAR6 = new global::System.Data.DataColumn("BM_ADD_VAR6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ADD_VAR6);
                this.columnBM_ADD_VAR7 = new global::System.Data.DataColumn("BM_ADD_VAR7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ADD_VAR7);
                this.columnBM_ADD_VARL8 = new global::System.Data.DataColumn("BM_ADD_VARL8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ADD_VARL8);
                this.columnBM_ADD_VARL9 = new global::System.Data.DataColumn("BM_ADD_VARL9", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ADD_VARL9);
                this.columnBM_ADD_VARL10 = new global::System.Data.DataColumn("BM_ADD_VARL10", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ADD_VARL10);
                this.columnBM_ADD_BOL1 = new global::System.Data.DataColumn("BM_ADD_BOL1", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ADD_BOL1);
                this.columnBM_ADD_BOL2 = new global::System.Data.DataColumn("BM_ADD_BOL2", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ADD_BOL2);
                this.columnBM_ADD_BOL3 = new global::System.Data.DataColumn("BM_ADD_BOL3", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ADD_BOL3);
                this.columnBM_ADD_BOL4 = new global::System.Data.DataColumn("BM_ADD_BOL4", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ADD_BOL4);
                this.columnBM_ADD_BOL5 = new global::System.Data.DataColumn("BM_ADD_BOL5", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_ADD_BOL5);
                this.columnBM_TOTAL_BUDGET_IN = new global::System.Data.DataColumn("BM_TOTAL_BUDGET_IN", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_TOTAL_BUDGET_IN);
                this.columnBM_COMMENT_IN = new global::System.Data.DataColumn("BM_COMMENT_IN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBM_COMMENT_IN);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnBM_SEQ}, true));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint2", new global::System.Data.DataColumn[] {
                                this.columnBM_YEAR}, false));
                this.columnBM_GRID_CHECKED.DefaultValue = ((object)(false));
                this.columnBM_SEQ.AllowDBNull = false;
                this.columnBM_SEQ.Unique = true;
                this.columnBM_YEAR.Unique = true;
                this.columnBM_REG_CM_NAME.MaxLength = 50;
                this.columnBM_REG_ADM_NAME.MaxLength = 50;
                this.columnBM_MOD_CM_NAME.MaxLength = 50;
                this.columnBM_MOD_ADMIN_NAME.MaxLength = 50;
                this.columnBM_COMMENT.MaxLength = 120;
                this.columnBM_COMMENT_1.MaxLength = 120;
                this.columnBM_COMMENT_2.MaxLength = 120;
                this.columnBM_ALLOCATED_BUDGET_COMMENT_01.MaxLength = 120;
                this.columnBM_ALLOCATED_BUDGET_COMMENT_02.MaxLength = 120;
                this.columnBM_ALLOCATED_BUDGET_COMMENT_03.MaxLength = 120;
                this.columnBM_ALLOCATED_BUDGET_COMMENT_04.MaxLength = 120;
                this.columnBM_ALLOCATED_BUDGET_COMMENT_05.MaxLength = 120;
                this.columnBM_ALLOCATED_BUDGET_COMMENT_06.MaxLength = 120;
                this.columnBM_ALLOCATED_BUDGET_COMMENT_07.MaxLength = 120;
                this.columnBM_ALLOCATED_BUDGET_COMMENT_08.MaxLength = 120;
                this.columnBM_ALLOCATED_BUDGET_COMMENT_09.MaxLength = 120;
                this.columnBM_ALLOCATED_BUDGET_COMMENT_10.MaxLength = 120;
                this.columnBM_ALLOCATED_BUDGET_COMMENT_11.MaxLength = 120;
                this.columnBM_ALLOCATED_BUDGET_COMMENT_12.MaxLength = 120;
                this.columnBM_ALLOCATED_BUDGET_COMMENT_13.MaxLength = 120;
                this.columnBM_USED.DefaultValue = ((object)(true));
                this.columnBM_DELETED.DefaultValue = ((object)(false));
                this.columnBM_ADD_VAR1.MaxLength = 50;
                this.columnBM_ADD_VAR2.MaxLength = 50;
                this.columnBM_ADD_VAR3.MaxLength = 50;
                this.columnBM_ADD_VAR4.MaxLength = 50;
                this.columnBM_ADD_VAR5.MaxLength = 100;
                this.columnBM_ADD_VAR6.MaxLength = 100;
                this.columnBM_ADD_VAR7.MaxLength = 100;
                this.columnBM_ADD_VARL8.MaxLength = 200;
                this.columnBM_ADD_VARL9.MaxLength = 200;
                this.columnBM_ADD_VARL10.MaxLength = 400;
                this.columnBM_TOTAL_BUDGET_IN.Caption = "BM_TOTAL_BUDGET";
                this.columnBM_TOTAL_BUDGET_IN.DefaultValue = ((object)(0m));
                this.columnBM_COMMENT_IN.Caption = "BM_COMMENT";
                this.columnBM_COMMENT_IN.DefaultValue = ((object)(""));
                this.columnBM_COMMENT_IN.MaxLength = 120;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public BUDGET_MASTERRow NewBUDGET_MASTERRow() {
                return ((BUDGET_MASTERRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new BUDGET_MASTERRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(BUDGET_MASTERRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.BUDGET_MASTERRowChanged != null)) {
                    this.BUDGET_MASTERRowChanged(this, new BUDGET_MASTERRowChangeEvent(((BUDGET_MASTERRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.BUDGET_MASTERRowChanging != null)) {
                    this.BUDGET_MASTERRowChanging(this, new BUDGET_MASTERRowChangeEvent(((BUDGET_MASTERRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.BUDGET_MASTERRowDeleted != null)) {
                    this.BUDGET_MASTERRowDeleted(this, new BUDGET_MASTERRowChangeEvent(((BUDGET_MASTERRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.BUDGET_MASTERRowDeleting != null)) {
                    this.BUDGET_MASTERRowDeleting(this, new BUDGET_MASTERRowChangeEvent(((BUDGET_MASTERRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void RemoveBUDGET_MASTERRow(BUDGET_MASTERRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DsUCMS ds = new DsUCMS();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "BUDGET_MASTERDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ORGANIZATION_POSITIONDataTable : global::System.Data.TypedTableBase<ORGANIZATION_POSITIONRow> {
            
            private global::System.Data.DataColumn columnOMP_GRID_CHECKED;
            
            private global::System.Data.DataColumn columnOMP_SEQ;
            
            private global::System.Data.DataColumn columnOMP_CM_FK;
            
            private global::System.Data.DataColumn columnOMP_CODE;
            
            private global::System.Data.DataColumn columnOMP_TEXT;

            private global::System.Data.DataColumn columnOMP_VALUE;

            private global::System.Data.DataColumn columnOMP_SORT_NO;

            private global::System.Data.DataColumn columnOMP_USED;

            private global::System.Data.DataColumn columnOMP_DELETED;

            private global::System.Data.DataColumn columnOMP_REG_DATETIME;

            private global::System.Data.DataColumn columnOMP_MODY_DATETIME;

            private global::System.Data.DataColumn columnOMP_PARENT_CD_SEQ;

            private global::System.Data.DataColumn columnOMP_TREE_DEPTH;

            private global::System.Data.DataColumn columnOMP_TREE_DEPTH_SORT_NO;

            private global::System.Data.DataColumn columnOMP_REG_CM_SEQ;

            private global::System.Data.DataColumn columnOMP_REG_ADM_SEQ;

            private global::System.Data.DataColumn columnOMP_MOD_CM_SEQ;

            private global::System.Data.DataColumn columnOM_MOD_ADM_SEQ;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public ORGANIZATION_POSITIONDataTable() {
                this.TableName = "ORGANIZATION_POSITION";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal ORGANIZATION_POSITIONDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn OMP_GRID_CHECKEDColumn {
                get {
                    return this.columnOMP_GRID_CHECKED;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OMP_SEQColumn {
                get {
                    return this.columnOMP_SEQ;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OMP_CM_FKColumn {
                get {
                    return this.columnOMP_CM_FK;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OMP_CODEColumn {
                get {
                    return this.columnOMP_CODE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OMP_TEXTColumn {
                get {
                    return this.columnOMP_TEXT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OMP_VALUEColumn {
                get {
                    return this.columnOMP_VALUE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OMP_SORT_NOColumn {
                get {
                    return this.columnOMP_SORT_NO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OMP_USEDColumn {
                get {
                    return this.columnOMP_USED;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OMP_DELETEDColumn {
                get {
                    return this.columnOMP_DELETED;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OMP_REG_DATETIMEColumn {
                get {
                    return this.columnOMP_REG_DATETIME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OMP_MODY_DATETIMEColumn {
                get {
                    return this.columnOMP_MODY_DATETIME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OMP_PARENT_CD_SEQColumn {
                get {
                    return this.columnOMP_PARENT_CD_SEQ;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OMP_TREE_DEPTHColumn {
                get {
                    return this.columnOMP_TREE_DEPTH;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OMP_TREE_DEPTH_SORT_NOColumn {
                get {
                    return this.columnOMP_TREE_DEPTH_SORT_NO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OMP_REG_CM_SEQColumn {
                get {
                    return this.columnOMP_REG_CM_SEQ;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OMP_REG_ADM_SEQColumn {
                get {
                    return this.columnOMP_REG_ADM_SEQ;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OMP_MOD_CM_SEQColumn {
                get {
                    return this.columnOMP_MOD_CM_SEQ;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_MOD_ADM_SEQColumn {
                get {
                    return this.columnOM_MOD_ADM_SEQ;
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
            public ORGANIZATION_POSITIONRow this[int index] {
                get {
                    return ((ORGANIZATION_POSITIONRow)(this.Rows[index]));
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event ORGANIZATION_POSITIONRowChangeEventHandler ORGANIZATION_POSITIONRowChanging;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event ORGANIZATION_POSITIONRowChangeEventHandler ORGANIZATION_POSITIONRowChanged;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event ORGANIZATION_POSITIONRowChangeEventHandler ORGANIZATION_POSITIONRowDeleting;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event ORGANIZATION_POSITIONRowChangeEventHandler ORGANIZATION_POSITIONRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void AddORGANIZATION_POSITIONRow(ORGANIZATION_POSITIONRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                ORGANIZATION_POSITIONDataTable cln = ((ORGANIZATION_POSITIONDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ORGANIZATION_POSITIONDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnOMP_GRID_CHECKED = base.Columns["OMP_GRID_CHECKED"];
                this.columnOMP_SEQ = base.Columns["OMP_SEQ"];
                this.columnOMP_CM_FK = base.Columns["OMP_CM_FK"];
                this.columnOMP_CODE = base.Columns["OMP_CODE"];
                this.columnOMP_TEXT = base.Columns["OMP_TEXT"];
                this.columnOMP_VALUE = base.Columns["OMP_VALUE"];
                this.columnOMP_SORT_NO = base.Columns["OMP_SORT_NO"];
                this.columnOMP_USED = base.Columns["OMP_USED"];
                this.columnOMP_DELETED = base.Columns["OMP_DELETED"];
                this.columnOMP_REG_DATETIME = base.Columns["OMP_REG_DATETIME"];
                this.columnOMP_MODY_DATETIME = base.Columns["OMP_MODY_DATETIME"];
                this.columnOMP_PARENT_CD_SEQ = base.Columns["OMP_PARENT_CD_SEQ"];
                this.columnOMP_TREE_DEPTH = base.Columns["OMP_TREE_DEPTH"];
                this.columnOMP_TREE_DEPTH_SORT_NO = base.Columns["OMP_TREE_DEPTH_SORT_NO"];
                this.columnOMP_REG_CM_SEQ = base.Columns["OMP_REG_CM_SEQ"];
                this.columnOMP_REG_ADM_SEQ = base.Columns["OMP_REG_ADM_SEQ"];
                this.columnOMP_MOD_CM_SEQ = base.Columns["OMP_MOD_CM_SEQ"];
                this.columnOM_MOD_ADM_SEQ = base.Columns["OM_MOD_ADM_SEQ"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnOMP_GRID_CHECKED = new global::System.Data.DataColumn("OMP_GRID_CHECKED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOMP_GRID_CHECKED);
                this.columnOMP_SEQ = new global::System.Data.DataColumn("OMP_SEQ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOMP_SEQ);
                this.columnOMP_CM_FK = new global::System.Data.DataColumn("OMP_CM_FK", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOMP_CM_FK);
                this.columnOMP_CODE = new global::System.Data.DataColumn("OMP_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOMP_CODE);
                this.columnOMP_TEXT = new global::System.Data.DataColumn("OMP_TEXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOMP_TEXT);
                this.columnOMP_VALUE = new global::System.Data.DataColumn("OMP_VALUE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOMP_VALUE);
                this.columnOMP_SORT_NO = new global::System.Data.DataColumn("OMP_SORT_NO", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOMP_SORT_NO);
                this.columnOMP_USED = new global::System.Data.DataColumn("OMP_USED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOMP_USED);
                this.columnOMP_DELETED = new global::System.Data.DataColumn("OMP_DELETED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOMP_DELETED);
                this.columnOMP_REG_DATETIME = new global::System.Data.DataColumn("OMP_REG_DATETIME", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOMP_REG_DATETIME);
                this.columnOMP_MODY_DATETIME = new global::System.Data.DataColumn("OMP_MODY_DATETIME", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOMP_MODY_DATETIME);
                this.columnOMP_PARENT_CD_SEQ = new global::System.Data.DataColumn("OMP_PARENT_CD_SEQ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOMP_PARENT_CD_SEQ);
                this.columnOMP_TREE_DEPTH = new global::System.Data.DataColumn("OMP_TREE_DEPTH", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOMP_TREE_DEPTH);
                this.columnOMP_TREE_DEPTH_SORT_NO = new global::System.Data.DataColumn("OMP_TREE_DEPTH_SORT_NO", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOMP_TREE_DEPTH_SORT_NO);
                this.columnOMP_REG_CM_SEQ = new global::System.Data.DataColumn("OMP_REG_CM_SEQ", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOMP_REG_CM_SEQ);
                this.columnOMP_REG_ADM_SEQ = new global::System.Data.DataColumn("OMP_REG_ADM_SEQ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOMP_REG_ADM_SEQ);
                this.columnOMP_MOD_CM_SEQ = new global::System.Data.DataColumn("OMP_MOD_CM_SEQ", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOMP_MOD_CM_SEQ);
                this.columnOM_MOD_ADM_SEQ = new global::System.Data.DataColumn("OM_MOD_ADM_SEQ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOM_MOD_ADM_SEQ);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public ORGANIZATION_POSITIONRow NewORGANIZATION_POSITIONRow() {
                return ((ORGANIZATION_POSITIONRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ORGANIZATION_POSITIONRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(ORGANIZATION_POSITIONRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ORGANIZATION_POSITIONRowChanged != null)) {
                    this.ORGANIZATION_POSITIONRowChanged(this, new ORGANIZATION_POSITIONRowChangeEvent(((ORGANIZATION_POSITIONRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ORGANIZATION_POSITIONRowChanging != null)) {
                    this.ORGANIZATION_POSITIONRowChanging(this, new ORGANIZATION_POSITIONRowChangeEvent(((ORGANIZATION_POSITIONRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ORGANIZATION_POSITIONRowDeleted != null)) {
                    this.ORGANIZATION_POSITIONRowDeleted(this, new ORGANIZATION_POSITIONRowChangeEvent(((ORGANIZATION_POSITIONRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ORGANIZATION_POSITIONRowDeleting != null)) {
                    this.ORGANIZATION_POSITIONRowDeleting(this, new ORGANIZATION_POSITIONRowChangeEvent(((ORGANIZATION_POSITIONRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void RemoveORGANIZATION_POSITIONRow(ORGANIZATION_POSITIONRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ORGANIZATION_POSITIONRow : global::System.Data.DataRow {

            private ORGANIZATION_POSITIONDataTable tableORGANIZATION_POSITION;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal ORGANIZATION_POSITIONRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableORGANIZATION_POSITION = ((ORGANIZATION_POSITIONDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool OMP_GRID_CHECKED {
                get {
                    try {
                        return ((bool)(this[this.tableORGANIZATION_POSITION.OMP_GRID_CHECKEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OMP_GRID_CHECKED\' in table \'ORGANIZATION_POSITION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_POSITION.OMP_GRID_CHECKEDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int OMP_SEQ {
                get {
                    try {
                        return ((int)(this[this.tableORGANIZATION_POSITION.OMP_SEQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OMP_SEQ\' in table \'ORGANIZATION_POSITION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_POSITION.OMP_SEQColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int OMP_CM_FK {
                get {
                    try {
                        return ((int)(this[this.tableORGANIZATION_POSITION.OMP_CM_FKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OMP_CM_FK\' in table \'ORGANIZATION_POSITION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_POSITION.OMP_CM_FKColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string OMP_CODE {
                get {
                    try {
                        return ((string)(this[this.tableORGANIZATION_POSITION.OMP_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OMP_CODE\' in table \'ORGANIZATION_POSITION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_POSITION.OMP_CODEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string OMP_TEXT {
                get {
                    try {
                        return ((string)(this[this.tableORGANIZATION_POSITION.OMP_TEXTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OMP_TEXT\' in table \'ORGANIZATION_POSITION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_POSITION.OMP_TEXTColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string OMP_VALUE {
                get {
                    try {
                        return ((string)(this[this.tableORGANIZATION_POSITION.OMP_VALUEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OMP_VALUE\' in table \'ORGANIZATION_POSITION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_POSITION.OMP_VALUEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int OMP_SORT_NO {
                get {
                    try {
                        return ((int)(this[this.tableORGANIZATION_POSITION.OMP_SORT_NOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OMP_SORT_NO\' in table \'ORGANIZATION_POSITION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_POSITION.OMP_SORT_NOColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool OMP_USED {
                get {
                    try {
                        return ((bool)(this[this.tableORGANIZATION_POSITION.OMP_USEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OMP_USED\' in table \'ORGANIZATION_POSITION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_POSITION.OMP_USEDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool OMP_DELETED {
                get {
                    try {
                        return ((bool)(this[this.tableORGANIZATION_POSITION.OMP_DELETEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OMP_DELETED\' in table \'ORGANIZATION_POSITION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_POSITION.OMP_DELETEDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.DateTime OMP_REG_DATETIME {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableORGANIZATION_POSITION.OMP_REG_DATETIMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OMP_REG_DATETIME\' in table \'ORGANIZATION_POSITION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_POSITION.OMP_REG_DATETIMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.DateTime OMP_MODY_DATETIME {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableORGANIZATION_POSITION.OMP_MODY_DATETIMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OMP_MODY_DATETIME\' in table \'ORGANIZATION_POSITION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_POSITION.OMP_MODY_DATETIMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int OMP_PARENT_CD_SEQ {
                get {
                    try {
                        return ((int)(this[this.tableORGANIZATION_POSITION.OMP_PARENT_CD_SEQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OMP_PARENT_CD_SEQ\' in table \'ORGANIZATION_POSITION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_POSITION.OMP_PARENT_CD_SEQColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int OMP_TREE_DEPTH {
                get {
                    try {
                        return ((int)(this[this.tableORGANIZATION_POSITION.OMP_TREE_DEPTHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OMP_TREE_DEPTH\' in table \'ORGANIZATION_POSITION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_POSITION.OMP_TREE_DEPTHColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int OMP_TREE_DEPTH_SORT_NO {
                get {
                    try {
                        return ((int)(this[this.tableORGANIZATION_POSITION.OMP_TREE_DEPTH_SORT_NOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OMP_TREE_DEPTH_SORT_NO\' in table \'ORGANIZATION_POSITION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_POSITION.OMP_TREE_DEPTH_SORT_NOColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long OMP_REG_CM_SEQ {
                get {
                    try {
                        return ((long)(this[this.tableORGANIZATION_POSITION.OMP_REG_CM_SEQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OMP_REG_CM_SEQ\' in table \'ORGANIZATION_POSITION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_POSITION.OMP_REG_CM_SEQColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int OMP_REG_ADM_SEQ {
                get {
                    try {
                        return ((int)(this[this.tableORGANIZATION_POSITION.OMP_REG_ADM_SEQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OMP_REG_ADM_SEQ\' in table \'ORGANIZATION_POSITION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_POSITION.OMP_REG_ADM_SEQColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long OMP_MOD_CM_SEQ {
                get {
                    try {
                        return ((long)(this[this.tableORGANIZATION_POSITION.OMP_MOD_CM_SEQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OMP_MOD_CM_SEQ\' in table \'ORGANIZATION_POSITION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_POSITION.OMP_MOD_CM_SEQColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int OM_MOD_ADM_SEQ {
                get {
                    try {
                        return ((int)(this[this.tableORGANIZATION_POSITION.OM_MOD_ADM_SEQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_MOD_ADM_SEQ\' in table \'ORGANIZATION_POSITION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_POSITION.OM_MOD_ADM_SEQColumn] = value;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public class ORGANIZATION_POSITIONRowChangeEvent : global::System.EventArgs {

            private ORGANIZATION_POSITIONRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public ORGANIZATION_POSITIONRowChangeEvent(ORGANIZATION_POSITIONRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public ORGANIZATION_POSITIONRow Row {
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
