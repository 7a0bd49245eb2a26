namespace ChurchManager.Library {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DsUCMS")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.Serializable()]
    public partial class DsUCMS : global::System.Data.DataSet {
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.Serializable()]
        public partial class BUDGET_MASTERDataTable : global::System.Data.TypedTableBase<BUDGET_MASTERRow> {
            private global::System.Data.DataColumn columnBM_GRID_CHECKED;

            private global::System.Data.DataColumn columnBM_SEQ;

            private global::System.Data.DataColumn columnBM_YEAR;

            private global::System.Data.DataColumn columnBM_REG_TIMESTAMP;

            private global::System.Data.DataColumn columnBM_MOD_TIMESTAMP;

            private global::System.Data.DataColumn columnBM_REG_CM_SEQ;

            private global::System.Data.DataColumn columnBM_REG_CM_NAME;

            private global::System.Data.DataColumn columnBM_REG_ADM_SEQ;

            private global::System.Data.DataColumn columnBM_REG_ADM_NAME;

            private global::System.Data.DataColumn columnBM_MOD_CM_SEQ;

            private global::System.Data.DataColumn columnBM_MOD_CM_NAME;

            private global::System.Data.DataColumn columnBM_MOD_ADMIN_SEQ;

            private global::System.Data.DataColumn columnBM_MOD_ADMIN_NAME;

            private global::System.Data.DataColumn columnBM_TOTAL_BUDGET;

            private global::System.Data.DataColumn columnBM_ALLOCATED_ORG;

            private global::System.Data.DataColumn columnBM_ALLOCATED_ETC;

            private global::System.Data.DataColumn columnBM_ALLOCATED_ETC_1;

            private global::System.Data.DataColumn columnBM_ALLOCATED_ETC_2;

            private global::System.Data.DataColumn columnBM_ALLOCATED_ETC_3;

            private global::System.Data.DataColumn columnBM_ALLOCATED_ETC_4;

            private global::System.Data.DataColumn columnBM_ALLOCATED_ETC_5;

            private global::System.Data.DataColumn columnBM_ALLOCATED_BUDGET_01;

            private global::System.Data.DataColumn columnBM_ALLOCATED_BUDGET_02;

            private global::System.Data.DataColumn columnBM_ALLOCATED_BUDGET_03;

            private global::System.Data.DataColumn columnBM_ALLOCATED_BUDGET_04;

            private global::System.Data.DataColumn columnBM_ALLOCATED_BUDGET_05;

            private global::System.Data.DataColumn columnBM_ALLOCATED_BUDGET_06;

            private global::System.Data.DataColumn columnBM_ALLOCATED_BUDGET_07;

            private global::System.Data.DataColumn columnBM_ALLOCATED_BUDGET_08;

            private global::System.Data.DataColumn columnBM_ALLOCATED_BUDGET_09;

            private global::System.Data.DataColumn columnBM_ALLOCATED_BUDGET_10;

            private global::System.Data.DataColumn columnBM_ALLOCATED_BUDGET_11;

            private global::System.Data.DataColumn columnBM_ALLOCATED_BUDGET_12;

            private global::System.Data.DataColumn columnBM_ALLOCATED_BUDGET_13;

            private global::System.Data.DataColumn columnBM_COMMENT;

            private global::System.Data.DataColumn columnBM_COMMENT_1;

            private global::System.Data.DataColumn columnBM_COMMENT_2;

            private global::System.Data.DataColumn columnBM_ALLOCATED_BUDGET_COMMENT_01;

            private global::System.Data.DataColumn columnBM_ALLOCATED_BUDGET_COMMENT_02;

            private global::System.Data.DataColumn columnBM_ALLOCATED_BUDGET_COMMENT_03;

            private global::System.Data.DataColumn columnBM_ALLOCATED_BUDGET_COMMENT_04;

            private global::System.Data.DataColumn columnBM_ALLOCATED_BUDGET_COMMENT_05;

            private global::System.Data.DataColumn columnBM_ALLOCATED_BUDGET_COMMENT_06;

            private global::System.Data.DataColumn columnBM_ALLOCATED_BUDGET_COMMENT_07;

            private global::System.Data.DataColumn columnBM_ALLOCATED_BUDGET_COMMENT_08;

            private global::System.Data.DataColumn columnBM_ALLOCATED_BUDGET_COMMENT_09;

            private global::System.Data.DataColumn columnBM_ALLOCATED_BUDGET_COMMENT_10;

            private global::System.Data.DataColumn columnBM_ALLOCATED_BUDGET_COMMENT_11;

            private global::System.Data.DataColumn columnBM_ALLOCATED_BUDGET_COMMENT_12;

            private global::System.Data.DataColumn columnBM_ALLOCATED_BUDGET_COMMENT_13;

            private global::System.Data.DataColumn columnBM_USED;

            private global::System.Data.DataColumn columnBM_DELETED;

            private global::System.Data.DataColumn columnBM_ADD_INT1;

            private global::System.Data.DataColumn columnBM_ADD_INT2;

            private global::System.Data.DataColumn columnBM_ADD_INT3;

            private global::System.Data.DataColumn columnBM_ADD_INT4;

            private global::System.Data.DataColumn columnBM_ADD_INT5;

            private global::System.Data.DataColumn columnBM_ADD_BIG1;

            private global::System.Data.DataColumn columnBM_ADD_BIG2;

            private global::System.Data.DataColumn columnBM_ADD_BIG3;

            private global::System.Data.DataColumn columnBM_ADD_VAR1;

            private global::System.Data.DataColumn columnBM_ADD_VAR2;

            private global::System.Data.DataColumn columnBM_ADD_VAR3;

            private global::System.Data.DataColumn columnBM_ADD_VAR4;

            private global::System.Data.DataColumn columnBM_ADD_VAR5;

            private global::System.Data.DataColumn columnBM_ADD_VAR6;

            private global::System.Data.DataColumn columnBM_ADD_VAR7;

            private global::System.Data.DataColumn columnBM_ADD_VARL8;

            private global::System.Data.DataColumn columnBM_ADD_VARL9;

            private global::System.Data.DataColumn columnBM_ADD_VARL10;

            private global::System.Data.DataColumn columnBM_ADD_BOL1;

            private global::System.Data.DataColumn columnBM_ADD_BOL2;

            private global::System.Data.DataColumn columnBM_ADD_BOL3;

            private global::System.Data.DataColumn columnBM_ADD_BOL4;

            private global::System.Data.DataColumn columnBM_ADD_BOL5;

            private global::System.Data.DataColumn columnBM_TOTAL_BUDGET_IN;

            private global::System.Data.DataColumn columnBM_COMMENT_IN;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                BUDGET_MASTERDataTable cln = ((BUDGET_MASTERDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new BUDGET_MASTERDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnBM_GRID_CHECKED = base.Columns["BM_GRID_CHECKED"];
                this.columnBM_SEQ = base.Columns["BM_SEQ"];
                this.columnBM_YEAR = base.Columns["BM_YEAR"];
                this.columnBM_REG_TIMESTAMP = base.Columns["BM_REG_TIMESTAMP"];
                this.columnBM_MOD_TIMESTAMP = base.Columns["BM_MOD_TIMESTAMP"];
                this.columnBM_REG_CM_SEQ = base.Columns["BM_REG_CM_SEQ"];
                this.columnBM_REG_CM_NAME = base.Columns["BM_REG_CM_NAME"];
                this.columnBM_REG_ADM_SEQ = base.Columns["BM_REG_ADM_SEQ"];
                this.columnBM_REG_ADM_NAME = base.Columns["BM_REG_ADM_NAME"];
                this.columnBM_MOD_CM_SEQ = base.Columns["BM_MOD_CM_SEQ"];
                this.columnBM_MOD_CM_NAME = base.Columns["BM_MOD_CM_NAME"];
                this.columnBM_MOD_ADMIN_SEQ = base.Columns["BM_MOD_ADMIN_SEQ"];
                this.columnBM_MOD_ADMIN_NAME = base.Columns["BM_MOD_ADMIN_NAME"];
                this.columnBM_TOTAL_BUDGET = base.Columns["BM_TOTAL_BUDGET"];
                this.columnBM_ALLOCATED_ORG = base.Columns["BM_ALLOCATED_ORG"];
                this.columnBM_ALLOCATED_ETC = base.Columns["BM_ALLOCATED_ETC"];
                this.columnBM_ALLOCATED_ETC_1 = base.Columns["BM_ALLOCATED_ETC_1"];
                this.columnBM_ALLOCATED_ETC_2 = base.Columns["BM_ALLOCATED_ETC_2"];
                this.columnBM_ALLOCATED_ETC_3 = base.Columns["BM_ALLOCATED_ETC_3"];
                this.columnBM_ALLOCATED_ETC_4 = base.Columns["BM_ALLOCATED_ETC_4"];
                this.columnBM_ALLOCATED_ETC_5 = base.Columns["BM_ALLOCATED_ETC_5"];
                this.columnBM_ALLOCATED_BUDGET_01 = base.Columns["BM_ALLOCATED_BUDGET_01"];
                this.columnBM_ALLOCATED_BUDGET_02 = base.Columns["BM_ALLOCATED_BUDGET_02"];
                this.columnBM_ALLOCATED_BUDGET_03 = base.Columns["BM_ALLOCATED_BUDGET_03"];
                this.columnBM_ALLOCATED_BUDGET_04 = base.Columns["BM_ALLOCATED_BUDGET_04"];
                this.columnBM_ALLOCATED_BUDGET_05 = base.Columns["BM_ALLOCATED_BUDGET_05"];
                this.columnBM_ALLOCATED_BUDGET_06 = base.Columns["BM_ALLOCATED_BUDGET_06"];
                this.columnBM_ALLOCATED_BUDGET_07 = base.Columns["BM_ALLOCATED_BUDGET_07"];
                this.columnBM_ALLOCATED_BUDGET_08 = base.Columns["BM_ALLOCATED_BUDGET_08"];
                this.columnBM_ALLOCATED_BUDGET_09 = base.Columns["BM_ALLOCATED_BUDGET_09"];
                this.columnBM_ALLOCATED_BUDGET_10 = base.Columns["BM_ALLOCATED_BUDGET_10"];
                this.columnBM_ALLOCATED_BUDGET_11 = base.Columns["BM_ALLOCATED_BUDGET_11"];
                this.columnBM_ALLOCATED_BUDGET_12 = base.Columns["BM_ALLOCATED_BUDGET_12"];
                this.columnBM_ALLOCATED_BUDGET_13 = base.Columns["BM_ALLOCATED_BUDGET_13"];
                this.columnBM_COMMENT = base.Columns["BM_COMMENT"];
                this.columnBM_COMMENT_1 = base.Columns["BM_COMMENT_1"];
                this.columnBM_COMMENT_2 = base.Columns["BM_COMMENT_2"];
                this.columnBM_ALLOCATED_BUDGET_COMMENT_01 = base.Columns["BM_ALLOCATED_BUDGET_COMMENT_01"];
                this.columnBM_ALLOCATED_BUDGET_COMMENT_02 = base.Columns["BM_ALLOCATED_BUDGET_COMMENT_02"];
                this.columnBM_ALLOCATED_BUDGET_COMMENT_03 = base.Columns["BM_ALLOCATED_BUDGET_COMMENT_03"];
                this.columnBM_ALLOCATED_BUDGET_COMMENT_04 = base.Columns["BM_ALLOCATED_BUDGET_COMMENT_04"];
                this.columnBM_ALLOCATED_BUDGET_COMMENT_05 = base.Columns["BM_ALLOCATED_BUDGET_COMMENT_05"];
                this.columnBM_ALLOCATED_BUDGET_COMMENT_06 = base.Columns["BM_ALLOCATED_BUDGET_COMMENT_06"];
                this.columnBM_ALLOCATED_BUDGET_COMMENT_07 = base.Columns["BM_ALLOCATED_BUDGET_COMMENT_07"];
                this.columnBM_ALLOCATED_BUDGET_COMMENT_08 = base.Columns["BM_ALLOCATED_BUDGET_COMMENT_08"];
                this.columnBM_ALLOCATED_BUDGET_COMMENT_09 = base.Columns["BM_ALLOCATED_BUDGET_COMMENT_09"];
                this.columnBM_ALLOCATED_BUDGET_COMMENT_10 = base.Columns["BM_ALLOCATED_BUDGET_COMMENT_10"];
                this.columnBM_ALLOCATED_BUDGET_COMMENT_11 = base.Columns["BM_ALLOCATED_BUDGET_COMMENT_11"];
                this.columnBM_ALLOCATED_BUDGET_COMMENT_12 = base.Columns["BM_ALLOCATED_BUDGET_COMMENT_12"];
                this.columnBM_ALLOCATED_BUDGET_COMMENT_13 = base.Columns["BM_ALLOCATED_BUDGET_COMMENT_13"];
                this.columnBM_USED = base.Columns["BM_USED"];
                this.columnBM_DELETED = base.Columns["BM_DELETED"];
                this.columnBM_ADD_INT1 = base.Columns["BM_ADD_INT1"];
                this.columnBM_ADD_INT2 = base.Columns["BM_ADD_INT2"];
                this.columnBM_ADD_INT3 = base.Columns["BM_ADD_INT3"];
                this.columnBM_ADD_INT4 = base.Columns["BM_ADD_INT4"];
                this.columnBM_ADD_INT5 = base.Columns["BM_ADD_INT5"];
                this.columnBM_ADD_BIG1 = base.Columns["BM_ADD_BIG1"];
                this.columnBM_ADD_BIG2 = base.Columns["BM_ADD_BIG2"];
                this.columnBM_ADD_BIG3 = base.Columns["BM_ADD_BIG3"];
                this.columnBM_ADD_VAR1 = base.Columns["BM_ADD_VAR1"];
                this.columnBM_ADD_VAR2 = base.Columns["BM_ADD_VAR2"];
                this.columnBM_ADD_VAR3 = base.Columns["BM_ADD_VAR3"];
                this.columnBM_ADD_VAR4 = base.Columns["BM_ADD_VAR4"];
                this.columnBM_ADD_VAR5 = base.Columns["BM_ADD_VAR5"];
                this.columnBM_ADD_VAR6 = base.Columns["BM_ADD_VAR6"];
                this.columnBM_ADD_VAR7 = base.Columns["BM_ADD_VAR7"];
                this.columnBM_ADD_VARL8 = base.Columns["BM_ADD_VARL8"];
                this.columnBM_ADD_VARL9 = base.Columns["BM_ADD_VARL9"];
                this.columnBM_ADD_VARL10 = base.Columns["BM_ADD_VARL10"];
                this.columnBM_ADD_BOL1 = base.Columns["BM_ADD_BOL1"];
                this.columnBM_ADD_BOL2 = base.Columns["BM_ADD_BOL2"];
                this.columnBM_ADD_BOL3 = base.Columns["BM_ADD_BOL3"];
                this.columnBM_ADD_BOL4 = base.Columns["BM_ADD_BOL4"];
                this.columnBM_ADD_BOL5 = base.Columns["BM_ADD_BOL5"];
                this.columnBM_TOTAL_BUDGET_IN = base.Columns["BM_TOTAL_BUDGET_IN"];
                this.columnBM_COMMENT_IN = base.Columns["BM_COMMENT_IN"];
            }
        }
    }
}
