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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public BUDGET_MASTERDataTable() {
                this.TableName = "BUDGET_MASTER";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal BUDGET_MASTERDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn BM_GRID_CHECKEDColumn {
                get {
                    return this.columnBM_GRID_CHECKED;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_SEQColumn {
                get {
                    return this.columnBM_SEQ;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_YEARColumn {
                get {
                    return this.columnBM_YEAR;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_REG_TIMESTAMPColumn {
                get {
                    return this.columnBM_REG_TIMESTAMP;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_MOD_TIMESTAMPColumn {
                get {
                    return this.columnBM_MOD_TIMESTAMP;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_REG_CM_SEQColumn {
                get {
                    return this.columnBM_REG_CM_SEQ;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_REG_CM_NAMEColumn {
                get {
                    return this.columnBM_REG_CM_NAME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_REG_ADM_SEQColumn {
                get {
                    return this.columnBM_REG_ADM_SEQ;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_REG_ADM_NAMEColumn {
                get {
                    return this.columnBM_REG_ADM_NAME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_MOD_CM_SEQColumn {
                get {
                    return this.columnBM_MOD_CM_SEQ;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_MOD_CM_NAMEColumn {
                get {
                    return this.columnBM_MOD_CM_NAME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_MOD_ADMIN_SEQColumn {
                get {
                    return this.columnBM_MOD_ADMIN_SEQ;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_MOD_ADMIN_NAMEColumn {
                get {
                    return this.columnBM_MOD_ADMIN_NAME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_TOTAL_BUDGETColumn {
                get {
                    return this.columnBM_TOTAL_BUDGET;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ALLOCATED_ORGColumn {
                get {
                    return this.columnBM_ALLOCATED_ORG;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ALLOCATED_ETCColumn {
                get {
                    return this.columnBM_ALLOCATED_ETC;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ALLOCATED_ETC_1Column {
                get {
                    return this.columnBM_ALLOCATED_ETC_1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ALLOCATED_ETC_2Column {
                get {
                    return this.columnBM_ALLOCATED_ETC_2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ALLOCATED_ETC_3Column {
                get {
                    return this.columnBM_ALLOCATED_ETC_3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ALLOCATED_ETC_4Column {
                get {
                    return this.columnBM_ALLOCATED_ETC_4;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ALLOCATED_ETC_5Column {
                get {
                    return this.columnBM_ALLOCATED_ETC_5;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ALLOCATED_BUDGET_01Column {
                get {
                    return this.columnBM_ALLOCATED_BUDGET_01;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ALLOCATED_BUDGET_02Column {
                get {
                    return this.columnBM_ALLOCATED_BUDGET_02;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ALLOCATED_BUDGET_03Column {
                get {
                    return this.columnBM_ALLOCATED_BUDGET_03;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ALLOCATED_BUDGET_04Column {
                get {
                    return this.columnBM_ALLOCATED_BUDGET_04;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ALLOCATED_BUDGET_05Column {
                get {
                    return this.columnBM_ALLOCATED_BUDGET_05;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ALLOCATED_BUDGET_06Column {
                get {
                    return this.columnBM_ALLOCATED_BUDGET_06;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ALLOCATED_BUDGET_07Column {
                get {
                    return this.columnBM_ALLOCATED_BUDGET_07;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ALLOCATED_BUDGET_08Column {
                get {
                    return this.columnBM_ALLOCATED_BUDGET_08;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ALLOCATED_BUDGET_09Column {
                get {
                    return this.columnBM_ALLOCATED_BUDGET_09;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ALLOCATED_BUDGET_10Column {
                get {
                    return this.columnBM_ALLOCATED_BUDGET_10;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ALLOCATED_BUDGET_11Column {
                get {
                    return this.columnBM_ALLOCATED_BUDGET_11;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ALLOCATED_BUDGET_12Column {
                get {
                    return this.columnBM_ALLOCATED_BUDGET_12;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ALLOCATED_BUDGET_13Column {
                get {
                    return this.columnBM_ALLOCATED_BUDGET_13;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_COMMENTColumn {
                get {
                    return this.columnBM_COMMENT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_COMMENT_1Column {
                get {
                    return this.columnBM_COMMENT_1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_COMMENT_2Column {
                get {
                    return this.columnBM_COMMENT_2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ALLOCATED_BUDGET_COMMENT_01Column {
                get {
                    return this.columnBM_ALLOCATED_BUDGET_COMMENT_01;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ALLOCATED_BUDGET_COMMENT_02Column {
                get {
                    return this.columnBM_ALLOCATED_BUDGET_COMMENT_02;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ALLOCATED_BUDGET_COMMENT_03Column {
                get {
                    return this.columnBM_ALLOCATED_BUDGET_COMMENT_03;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ALLOCATED_BUDGET_COMMENT_04Column {
                get {
                    return this.columnBM_ALLOCATED_BUDGET_COMMENT_04;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ALLOCATED_BUDGET_COMMENT_05Column {
                get {
                    return this.columnBM_ALLOCATED_BUDGET_COMMENT_05;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ALLOCATED_BUDGET_COMMENT_06Column {
                get {
                    return this.columnBM_ALLOCATED_BUDGET_COMMENT_06;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ALLOCATED_BUDGET_COMMENT_07Column {
                get {
                    return this.columnBM_ALLOCATED_BUDGET_COMMENT_07;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ALLOCATED_BUDGET_COMMENT_08Column {
                get {
                    return this.columnBM_ALLOCATED_BUDGET_COMMENT_08;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ALLOCATED_BUDGET_COMMENT_09Column {
                get {
                    return this.columnBM_ALLOCATED_BUDGET_COMMENT_09;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ALLOCATED_BUDGET_COMMENT_10Column {
                get {
                    return this.columnBM_ALLOCATED_BUDGET_COMMENT_10;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ALLOCATED_BUDGET_COMMENT_11Column {
                get {
                    return this.columnBM_ALLOCATED_BUDGET_COMMENT_11;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ALLOCATED_BUDGET_COMMENT_12Column {
                get {
                    return this.columnBM_ALLOCATED_BUDGET_COMMENT_12;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ALLOCATED_BUDGET_COMMENT_13Column {
                get {
                    return this.columnBM_ALLOCATED_BUDGET_COMMENT_13;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_USEDColumn {
                get {
                    return this.columnBM_USED;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_DELETEDColumn {
                get {
                    return this.columnBM_DELETED;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ADD_INT1Column {
                get {
                    return this.columnBM_ADD_INT1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ADD_INT2Column {
                get {
                    return this.columnBM_ADD_INT2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ADD_INT3Column {
                get {
                    return this.columnBM_ADD_INT3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ADD_INT4Column {
                get {
                    return this.columnBM_ADD_INT4;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ADD_INT5Column {
                get {
                    return this.columnBM_ADD_INT5;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ADD_BIG1Column {
                get {
                    return this.columnBM_ADD_BIG1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ADD_BIG2Column {
                get {
                    return this.columnBM_ADD_BIG2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ADD_BIG3Column {
                get {
                    return this.columnBM_ADD_BIG3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ADD_VAR1Column {
                get {
                    return this.columnBM_ADD_VAR1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ADD_VAR2Column {
                get {
                    return this.columnBM_ADD_VAR2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ADD_VAR3Column {
                get {
                    return this.columnBM_ADD_VAR3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ADD_VAR4Column {
                get {
                    return this.columnBM_ADD_VAR4;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ADD_VAR5Column {
                get {
                    return this.columnBM_ADD_VAR5;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ADD_VAR6Column {
                get {
                    return this.columnBM_ADD_VAR6;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ADD_VAR7Column {
                get {
                    return this.columnBM_ADD_VAR7;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ADD_VARL8Column {
                get {
                    return this.columnBM_ADD_VARL8;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ADD_VARL9Column {
                get {
                    return this.columnBM_ADD_VARL9;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ADD_VARL10Column {
                get {
                    return this.columnBM_ADD_VARL10;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ADD_BOL1Column {
                get {
                    return this.columnBM_ADD_BOL1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ADD_BOL2Column {
                get {
                    return this.columnBM_ADD_BOL2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ADD_BOL3Column {
                get {
                    return this.columnBM_ADD_BOL3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ADD_BOL4Column {
                get {
                    return this.columnBM_ADD_BOL4;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_ADD_BOL5Column {
                get {
                    return this.columnBM_ADD_BOL5;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_TOTAL_BUDGET_INColumn {
                get {
                    return this.columnBM_TOTAL_BUDGET_IN;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BM_COMMENT_INColumn {
                get {
                    return this.columnBM_COMMENT_IN;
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
            public BUDGET_MASTERRow this[int index] {
                get {
                    return ((BUDGET_MASTERRow)(this.Rows[index]));
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event BUDGET_MASTERRowChangeEventHandler BUDGET_MASTERRowChanging;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event BUDGET_MASTERRowChangeEventHandler BUDGET_MASTERRowChanged;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event BUDGET_MASTERRowChangeEventHandler BUDGET_MASTERRowDeleting;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event BUDGET_MASTERRowChangeEventHandler BUDGET_MASTERRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void AddBUDGET_MASTERRow(BUDGET_MASTERRow row) {
                this.Rows.Add(row);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class BUDGET_MASTERRow : global::System.Data.DataRow {

            private BUDGET_MASTERDataTable tableBUDGET_MASTER;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal BUDGET_MASTERRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBUDGET_MASTER = ((BUDGET_MASTERDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool BM_GRID_CHECKED {
                get {
                    try {
                        return ((bool)(this[this.tableBUDGET_MASTER.BM_GRID_CHECKEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_GRID_CHECKED\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_GRID_CHECKEDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int BM_SEQ {
                get {
                    try {
                        return ((int)(this[this.tableBUDGET_MASTER.BM_SEQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_SEQ\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_SEQColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int BM_YEAR {
                get {
                    try {
                        return ((int)(this[this.tableBUDGET_MASTER.BM_YEARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_YEAR\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_YEARColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.DateTime BM_REG_TIMESTAMP {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableBUDGET_MASTER.BM_REG_TIMESTAMPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_REG_TIMESTAMP\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_REG_TIMESTAMPColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.DateTime BM_MOD_TIMESTAMP {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableBUDGET_MASTER.BM_MOD_TIMESTAMPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_MOD_TIMESTAMP\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_MOD_TIMESTAMPColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long BM_REG_CM_SEQ {
                get {
                    try {
                        return ((long)(this[this.tableBUDGET_MASTER.BM_REG_CM_SEQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_REG_CM_SEQ\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_REG_CM_SEQColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BM_REG_CM_NAME {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_MASTER.BM_REG_CM_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_REG_CM_NAME\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_REG_CM_NAMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int BM_REG_ADM_SEQ {
                get {
                    try {
                        return ((int)(this[this.tableBUDGET_MASTER.BM_REG_ADM_SEQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_REG_ADM_SEQ\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_REG_ADM_SEQColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BM_REG_ADM_NAME {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_MASTER.BM_REG_ADM_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_REG_ADM_NAME\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_REG_ADM_NAMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long BM_MOD_CM_SEQ {
                get {
                    try {
                        return ((long)(this[this.tableBUDGET_MASTER.BM_MOD_CM_SEQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_MOD_CM_SEQ\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_MOD_CM_SEQColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BM_MOD_CM_NAME {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_MASTER.BM_MOD_CM_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_MOD_CM_NAME\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_MOD_CM_NAMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int BM_MOD_ADMIN_SEQ {
                get {
                    try {
                        return ((int)(this[this.tableBUDGET_MASTER.BM_MOD_ADMIN_SEQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_MOD_ADMIN_SEQ\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_MOD_ADMIN_SEQColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BM_MOD_ADMIN_NAME {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_MASTER.BM_MOD_ADMIN_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_MOD_ADMIN_NAME\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_MOD_ADMIN_NAMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public decimal BM_TOTAL_BUDGET {
                get {
                    try {
                        return ((decimal)(this[this.tableBUDGET_MASTER.BM_TOTAL_BUDGETColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_TOTAL_BUDGET\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_TOTAL_BUDGETColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BM_ALLOCATED_ORG {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_MASTER.BM_ALLOCATED_ORGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ALLOCATED_ORG\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ALLOCATED_ORGColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BM_ALLOCATED_ETC {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_MASTER.BM_ALLOCATED_ETCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ALLOCATED_ETC\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ALLOCATED_ETCColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BM_ALLOCATED_ETC_1 {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_MASTER.BM_ALLOCATED_ETC_1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ALLOCATED_ETC_1\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ALLOCATED_ETC_1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BM_ALLOCATED_ETC_2 {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_MASTER.BM_ALLOCATED_ETC_2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ALLOCATED_ETC_2\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ALLOCATED_ETC_2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BM_ALLOCATED_ETC_3 {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_MASTER.BM_ALLOCATED_ETC_3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ALLOCATED_ETC_3\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ALLOCATED_ETC_3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BM_ALLOCATED_ETC_4 {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_MASTER.BM_ALLOCATED_ETC_4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ALLOCATED_ETC_4\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ALLOCATED_ETC_4Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BM_ALLOCATED_ETC_5 {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_MASTER.BM_ALLOCATED_ETC_5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ALLOCATED_ETC_5\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ALLOCATED_ETC_5Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BM_ALLOCATED_BUDGET_01 {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_MASTER.BM_ALLOCATED_BUDGET_01Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ALLOCATED_BUDGET_01\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ALLOCATED_BUDGET_01Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BM_ALLOCATED_BUDGET_02 {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_MASTER.BM_ALLOCATED_BUDGET_02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ALLOCATED_BUDGET_02\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ALLOCATED_BUDGET_02Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BM_ALLOCATED_BUDGET_03 {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_MASTER.BM_ALLOCATED_BUDGET_03Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ALLOCATED_BUDGET_03\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ALLOCATED_BUDGET_03Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BM_ALLOCATED_BUDGET_04 {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_MASTER.BM_ALLOCATED_BUDGET_04Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ALLOCATED_BUDGET_04\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ALLOCATED_BUDGET_04Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BM_ALLOCATED_BUDGET_05 {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_MASTER.BM_ALLOCATED_BUDGET_05Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ALLOCATED_BUDGET_05\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ALLOCATED_BUDGET_05Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BM_ALLOCATED_BUDGET_06 {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_MASTER.BM_ALLOCATED_BUDGET_06Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ALLOCATED_BUDGET_06\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ALLOCATED_BUDGET_06Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BM_ALLOCATED_BUDGET_07 {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_MASTER.BM_ALLOCATED_BUDGET_07Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ALLOCATED_BUDGET_07\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ALLOCATED_BUDGET_07Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BM_ALLOCATED_BUDGET_08 {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_MASTER.BM_ALLOCATED_BUDGET_08Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ALLOCATED_BUDGET_08\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ALLOCATED_BUDGET_08Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BM_ALLOCATED_BUDGET_09 {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_MASTER.BM_ALLOCATED_BUDGET_09Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ALLOCATED_BUDGET_09\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ALLOCATED_BUDGET_09Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BM_ALLOCATED_BUDGET_10 {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_MASTER.BM_ALLOCATED_BUDGET_10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ALLOCATED_BUDGET_10\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ALLOCATED_BUDGET_10Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BM_ALLOCATED_BUDGET_11 {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_MASTER.BM_ALLOCATED_BUDGET_11Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ALLOCATED_BUDGET_11\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ALLOCATED_BUDGET_11Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BM_ALLOCATED_BUDGET_12 {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_MASTER.BM_ALLOCATED_BUDGET_12Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ALLOCATED_BUDGET_12\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ALLOCATED_BUDGET_12Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BM_ALLOCATED_BUDGET_13 {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_MASTER.BM_ALLOCATED_BUDGET_13Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ALLOCATED_BUDGET_13\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ALLOCATED_BUDGET_13Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BM_COMMENT {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_MASTER.BM_COMMENTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_COMMENT\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_COMMENTColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BM_COMMENT_1 {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_MASTER.BM_COMMENT_1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_COMMENT_1\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_COMMENT_1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BM_COMMENT_2 {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_MASTER.BM_COMMENT_2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_COMMENT_2\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_COMMENT_2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BM_ALLOCATED_BUDGET_COMMENT_01 {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_MASTER.BM_ALLOCATED_BUDGET_COMMENT_01Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ALLOCATED_BUDGET_COMMENT_01\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ALLOCATED_BUDGET_COMMENT_01Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BM_ALLOCATED_BUDGET_COMMENT_02 {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_MASTER.BM_ALLOCATED_BUDGET_COMMENT_02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ALLOCATED_BUDGET_COMMENT_02\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ALLOCATED_BUDGET_COMMENT_02Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BM_ALLOCATED_BUDGET_COMMENT_03 {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_MASTER.BM_ALLOCATED_BUDGET_COMMENT_03Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ALLOCATED_BUDGET_COMMENT_03\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ALLOCATED_BUDGET_COMMENT_03Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BM_ALLOCATED_BUDGET_COMMENT_04 {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_MASTER.BM_ALLOCATED_BUDGET_COMMENT_04Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ALLOCATED_BUDGET_COMMENT_04\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ALLOCATED_BUDGET_COMMENT_04Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BM_ALLOCATED_BUDGET_COMMENT_05 {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_MASTER.BM_ALLOCATED_BUDGET_COMMENT_05Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ALLOCATED_BUDGET_COMMENT_05\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ALLOCATED_BUDGET_COMMENT_05Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BM_ALLOCATED_BUDGET_COMMENT_06 {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_MASTER.BM_ALLOCATED_BUDGET_COMMENT_06Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ALLOCATED_BUDGET_COMMENT_06\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ALLOCATED_BUDGET_COMMENT_06Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BM_ALLOCATED_BUDGET_COMMENT_07 {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_MASTER.BM_ALLOCATED_BUDGET_COMMENT_07Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ALLOCATED_BUDGET_COMMENT_07\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ALLOCATED_BUDGET_COMMENT_07Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BM_ALLOCATED_BUDGET_COMMENT_08 {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_MASTER.BM_ALLOCATED_BUDGET_COMMENT_08Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ALLOCATED_BUDGET_COMMENT_08\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ALLOCATED_BUDGET_COMMENT_08Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BM_ALLOCATED_BUDGET_COMMENT_09 {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_MASTER.BM_ALLOCATED_BUDGET_COMMENT_09Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ALLOCATED_BUDGET_COMMENT_09\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ALLOCATED_BUDGET_COMMENT_09Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BM_ALLOCATED_BUDGET_COMMENT_10 {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_MASTER.BM_ALLOCATED_BUDGET_COMMENT_10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ALLOCATED_BUDGET_COMMENT_10\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ALLOCATED_BUDGET_COMMENT_10Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BM_ALLOCATED_BUDGET_COMMENT_11 {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_MASTER.BM_ALLOCATED_BUDGET_COMMENT_11Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ALLOCATED_BUDGET_COMMENT_11\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ALLOCATED_BUDGET_COMMENT_11Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BM_ALLOCATED_BUDGET_COMMENT_12 {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_MASTER.BM_ALLOCATED_BUDGET_COMMENT_12Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ALLOCATED_BUDGET_COMMENT_12\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ALLOCATED_BUDGET_COMMENT_12Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BM_ALLOCATED_BUDGET_COMMENT_13 {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_MASTER.BM_ALLOCATED_BUDGET_COMMENT_13Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ALLOCATED_BUDGET_COMMENT_13\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ALLOCATED_BUDGET_COMMENT_13Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool BM_USED {
                get {
                    try {
                        return ((bool)(this[this.tableBUDGET_MASTER.BM_USEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_USED\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_USEDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool BM_DELETED {
                get {
                    try {
                        return ((bool)(this[this.tableBUDGET_MASTER.BM_DELETEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_DELETED\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_DELETEDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int BM_ADD_INT1 {
                get {
                    try {
                        return ((int)(this[this.tableBUDGET_MASTER.BM_ADD_INT1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ADD_INT1\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ADD_INT1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int BM_ADD_INT2 {
                get {
                    try {
                        return ((int)(this[this.tableBUDGET_MASTER.BM_ADD_INT2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ADD_INT2\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ADD_INT2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int BM_ADD_INT3 {
                get {
                    try {
                        return ((int)(this[this.tableBUDGET_MASTER.BM_ADD_INT3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ADD_INT3\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ADD_INT3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int BM_ADD_INT4 {
                get {
                    try {
                        return ((int)(this[this.tableBUDGET_MASTER.BM_ADD_INT4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ADD_INT4\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ADD_INT4Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int BM_ADD_INT5 {
                get {
                    try {
                        return ((int)(this[this.tableBUDGET_MASTER.BM_ADD_INT5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ADD_INT5\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ADD_INT5Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long BM_ADD_BIG1 {
                get {
                    try {
                        return ((long)(this[this.tableBUDGET_MASTER.BM_ADD_BIG1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ADD_BIG1\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ADD_BIG1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long BM_ADD_BIG2 {
                get {
                    try {
                        return ((long)(this[this.tableBUDGET_MASTER.BM_ADD_BIG2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ADD_BIG2\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ADD_BIG2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long BM_ADD_BIG3 {
                get {
                    try {
                        return ((long)(this[this.tableBUDGET_MASTER.BM_ADD_BIG3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ADD_BIG3\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ADD_BIG3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BM_ADD_VAR1 {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_MASTER.BM_ADD_VAR1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ADD_VAR1\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ADD_VAR1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BM_ADD_VAR2 {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_MASTER.BM_ADD_VAR2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ADD_VAR2\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ADD_VAR2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BM_ADD_VAR3 {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_MASTER.BM_ADD_VAR3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ADD_VAR3\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ADD_VAR3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BM_ADD_VAR4 {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_MASTER.BM_ADD_VAR4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ADD_VAR4\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ADD_VAR4Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BM_ADD_VAR5 {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_MASTER.BM_ADD_VAR5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ADD_VAR5\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ADD_VAR5Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BM_ADD_VAR6 {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_MASTER.BM_ADD_VAR6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ADD_VAR6\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ADD_VAR6Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BM_ADD_VAR7 {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_MASTER.BM_ADD_VAR7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ADD_VAR7\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ADD_VAR7Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BM_ADD_VARL8 {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_MASTER.BM_ADD_VARL8Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ADD_VARL8\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ADD_VARL8Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BM_ADD_VARL9 {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_MASTER.BM_ADD_VARL9Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ADD_VARL9\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ADD_VARL9Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BM_ADD_VARL10 {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_MASTER.BM_ADD_VARL10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ADD_VARL10\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ADD_VARL10Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool BM_ADD_BOL1 {
                get {
                    try {
                        return ((bool)(this[this.tableBUDGET_MASTER.BM_ADD_BOL1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ADD_BOL1\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ADD_BOL1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool BM_ADD_BOL2 {
                get {
                    try {
                        return ((bool)(this[this.tableBUDGET_MASTER.BM_ADD_BOL2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ADD_BOL2\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ADD_BOL2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool BM_ADD_BOL3 {
                get {
                    try {
                        return ((bool)(this[this.tableBUDGET_MASTER.BM_ADD_BOL3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ADD_BOL3\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ADD_BOL3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool BM_ADD_BOL4 {
                get {
                    try {
                        return ((bool)(this[this.tableBUDGET_MASTER.BM_ADD_BOL4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ADD_BOL4\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ADD_BOL4Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool BM_ADD_BOL5 {
                get {
                    try {
                        return ((bool)(this[this.tableBUDGET_MASTER.BM_ADD_BOL5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_ADD_BOL5\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_ADD_BOL5Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BM_TOTAL_BUDGET_IN {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_MASTER.BM_TOTAL_BUDGET_INColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_TOTAL_BUDGET_IN\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_TOTAL_BUDGET_INColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BM_COMMENT_IN {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_MASTER.BM_COMMENT_INColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BM_COMMENT_IN\' in table \'BUDGET_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_MASTER.BM_COMMENT_INColumn] = value;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public class BUDGET_MASTERRowChangeEvent : global::System.EventArgs {

            private BUDGET_MASTERRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public BUDGET_MASTERRowChangeEvent(BUDGET_MASTERRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public BUDGET_MASTERRow Row {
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
