using System;
using System.ComponentModel;
using System.Data;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ChurchManager.Library
{
    public partial class DsUCMS : DataSet
    {
        public partial class ORGANIZATION_MASTERDataTable : TypedTableBase<ORGANIZATION_MASTERRow>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn OM_ADD_BOL5Column
            {
                get
                {
                    return this.columnOM_ADD_BOL5;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            [Browsable(false)]
            public int Count
            {
                get
                {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public ORGANIZATION_MASTERRow this[int index]
            {
                get
                {
                    return ((ORGANIZATION_MASTERRow)(this.Rows[index]));
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event ORGANIZATION_MASTERRowChangeEventHandler ORGANIZATION_MASTERRowChanging;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event ORGANIZATION_MASTERRowChangeEventHandler ORGANIZATION_MASTERRowChanged;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event ORGANIZATION_MASTERRowChangeEventHandler ORGANIZATION_MASTERRowDeleting;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event ORGANIZATION_MASTERRowChangeEventHandler ORGANIZATION_MASTERRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void AddORGANIZATION_MASTERRow(ORGANIZATION_MASTERRow row)
            {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public ORGANIZATION_MASTERRow AddORGANIZATION_MASTERRow(string OM_GRID_CHECKED, int OM_SEQ, string OM_CODE, int OM_YEAR, int OM_PARENT_NO, int OM_TREE_DEPTH, int OM_SORT_NO, string OM_DEPART_NAME, string OM_LINK_NAME, bool OM_IS_USED_DEPART, bool OM_IS_DELETED_DEPART, System.DateTime OM_REG_DATETIME, System.DateTime OM_MODY_DATETIME, System.DateTime OM_DELETED_DATETIME, int OM_GROUP_CD_FK, int OM_DUTY_CD_FK, string OM_COMMENT, long OM_ALLOCATED_BUDGET, int OM_ALLOCATED_BUDGET_01, int OM_ALLOCATED_BUDGET_02, int OM_ALLOCATED_BUDGET_03, int OM_ALLOCATED_BUDGET_04, int OM_ALLOCATED_BUDGET_05, int OM_ALLOCATED_BUDGET_06, int OM_ALLOCATED_BUDGET_07, int OM_ALLOCATED_BUDGET_08, int OM_ALLOCATED_BUDGET_09, int OM_ALLOCATED_BUDGET_10, int OM_ALLOCATED_BUDGET_11, int OM_ALLOCATED_BUDGET_12, int OM_ALLOCATED_BUDGET_13, string OM_ALLOCATED_BUDGET_COMMENT, string OM_ALLOCATED_BUDGET_COMMENT_01, string OM_ALLOCATED_BUDGET_COMMENT_02, string OM_ALLOCATED_BUDGET_COMMENT_03, string OM_ALLOCATED_BUDGET_COMMENT_04, string OM_ALLOCATED_BUDGET_COMMENT_05, string OM_ALLOCATED_BUDGET_COMMENT_06, string OM_ALLOCATED_BUDGET_COMMENT_07, string OM_ALLOCATED_BUDGET_COMMENT_08, string OM_ALLOCATED_BUDGET_COMMENT_09, string OM_ALLOCATED_BUDGET_COMMENT_10, string OM_ALLOCATED_BUDGET_COMMENT_11, string OM_ALLOCATED_BUDGET_COMMENT_12, string OM_ALLOCATED_BUDGET_COMMENT_13, long OM_REG_CM_SEQ, int OM_REG_ADM_SEQ, long OM_MOD_CM_SEQ, int OM_MOD_ADM_SEQ, int OM_ADD_INT1, int OM_ADD_INT2, int OM_ADD_INT3, int OM_ADD_INT4, int OM_ADD_INT5, long OM_ADD_BIG1, long OM_ADD_BIG2, long OM_ADD_BIG3, string OM_ADD_VAR1, string OM_ADD_VAR2, string OM_ADD_VAR3, string OM_ADD_VAR4, string OM_ADD_VAR5, string OM_ADD_VAR6, string OM_ADD_VAR7, string OM_ADD_VAR8, string OM_ADD_VAR9, string OM_ADD_VAR10, bool OM_ADD_BOL1, bool OM_ADD_BOL2, bool OM_ADD_BOL3, bool OM_ADD_BOL4, bool OM_ADD_BOL5)
            {
                ORGANIZATION_MASTERRow rowORGANIZATION_MASTERRow = ((ORGANIZATION_MASTERRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        OM_GRID_CHECKED,
                        OM_SEQ,
                        OM_CODE,
                        OM_YEAR,
                        OM_PARENT_NO,
                        OM_TREE_DEPTH,
                        OM_SORT_NO,
                        OM_DEPART_NAME,
                        OM_LINK_NAME,
                        OM_IS_USED_DEPART,
                        OM_IS_DELETED_DEPART,
                        OM_REG_DATETIME,
                        OM_MODY_DATETIME,
                        OM_DELETED_DATETIME,
                        OM_GROUP_CD_FK,
                        OM_DUTY_CD_FK,
                        OM_COMMENT,
                        OM_ALLOCATED_BUDGET,
                        OM_ALLOCATED_BUDGET_01,
                        OM_ALLOCATED_BUDGET_02,
                        OM_ALLOCATED_BUDGET_03,
                        OM_ALLOCATED_BUDGET_04,
                        OM_ALLOCATED_BUDGET_05,
                        OM_ALLOCATED_BUDGET_06,
                        OM_ALLOCATED_BUDGET_07,
                        OM_ALLOCATED_BUDGET_08,
                        OM_ALLOCATED_BUDGET_09,
                        OM_ALLOCATED_BUDGET_10,
                        OM_ALLOCATED_BUDGET_11,
                        OM_ALLOCATED_BUDGET_12,
                        OM_ALLOCATED_BUDGET_13,
                        OM_ALLOCATED_BUDGET_COMMENT,
                        OM_ALLOCATED_BUDGET_COMMENT_01,
                        OM_ALLOCATED_BUDGET_COMMENT_02,
                        OM_ALLOCATED_BUDGET_COMMENT_03,
                        OM_ALLOCATED_BUDGET_COMMENT_04,
                        OM_ALLOCATED_BUDGET_COMMENT_05,
                        OM_ALLOCATED_BUDGET_COMMENT_06,
                        OM_ALLOCATED_BUDGET_COMMENT_07,
                        OM_ALLOCATED_BUDGET_COMMENT_08,
                        OM_ALLOCATED_BUDGET_COMMENT_09,
                        OM_ALLOCATED_BUDGET_COMMENT_10,
                        OM_ALLOCATED_BUDGET_COMMENT_11,
                        OM_ALLOCATED_BUDGET_COMMENT_12,
                        OM_ALLOCATED_BUDGET_COMMENT_13,
                        OM_REG_CM_SEQ,
                        OM_REG_ADM_SEQ,
                        OM_MOD_CM_SEQ,
                        OM_MOD_ADM_SEQ,
                        OM_ADD_INT1,
                        OM_ADD_INT2,
                        OM_ADD_INT3,
                        OM_ADD_INT4,
                        OM_ADD_INT5,
                        OM_ADD_BIG1,
                        OM_ADD_BIG2,
                        OM_ADD_BIG3,
                        OM_ADD_VAR1,
                        OM_ADD_VAR2,
                        OM_ADD_VAR3,
                        OM_ADD_VAR4,
                        OM_ADD_VAR5,
                        OM_ADD_VAR6,
                        OM_ADD_VAR7,
                        OM_ADD_VAR8,
                        OM_ADD_VAR9,
                        OM_ADD_VAR10,
                        OM_ADD_BOL1,
                        OM_ADD_BOL2,
                        OM_ADD_BOL3,
                        OM_ADD_BOL4,
                        OM_ADD_BOL5};
                rowORGANIZATION_MASTERRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowORGANIZATION_MASTERRow);
                return rowORGANIZATION_MASTERRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public override DataTable Clone()
            {
                ORGANIZATION_MASTERDataTable cln = ((ORGANIZATION_MASTERDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override DataTable CreateInstance()
            {
                return new ORGANIZATION_MASTERDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars()
            {
                this.columnOM_GRID_CHECKED = base.Columns["OM_GRID_CHECKED"];
                this.columnOM_SEQ = base.Columns["OM_SEQ"];
                this.columnOM_CODE = base.Columns["OM_CODE"];
                this.columnOM_YEAR = base.Columns["OM_YEAR"];
                this.columnOM_PARENT_NO = base.Columns["OM_PARENT_NO"];
                this.columnOM_TREE_DEPTH = base.Columns["OM_TREE_DEPTH"];
                this.columnOM_SORT_NO = base.Columns["OM_SORT_NO"];
                this.columnOM_DEPART_NAME = base.Columns["OM_DEPART_NAME"];
                this.columnOM_LINK_NAME = base.Columns["OM_LINK_NAME"];
                this.columnOM_IS_USED_DEPART = base.Columns["OM_IS_USED_DEPART"];
                this.columnOM_IS_DELETED_DEPART = base.Columns["OM_IS_DELETED_DEPART"];
                this.columnOM_REG_DATETIME = base.Columns["OM_REG_DATETIME"];
                this.columnOM_MODY_DATETIME = base.Columns["OM_MODY_DATETIME"];
                this.columnOM_DELETED_DATETIME = base.Columns["OM_DELETED_DATETIME"];
                this.columnOM_GROUP_CD_FK = base.Columns["OM_GROUP_CD_FK"];
                this.columnOM_DUTY_CD_FK = base.Columns["OM_DUTY_CD_FK"];
                this.columnOM_COMMENT = base.Columns["OM_COMMENT"];
                this.columnOM_ALLOCATED_BUDGET = base.Columns["OM_ALLOCATED_BUDGET"];
                this.columnOM_ALLOCATED_BUDGET_01 = base.Columns["OM_ALLOCATED_BUDGET_01"];
                this.columnOM_ALLOCATED_BUDGET_02 = base.Columns["OM_ALLOCATED_BUDGET_02"];
                this.columnOM_ALLOCATED_BUDGET_03 = base.Columns["OM_ALLOCATED_BUDGET_03"];
                this.columnOM_ALLOCATED_BUDGET_04 = base.Columns["OM_ALLOCATED_BUDGET_04"];
                this.columnOM_ALLOCATED_BUDGET_05 = base.Columns["OM_ALLOCATED_BUDGET_05"];
                this.columnOM_ALLOCATED_BUDGET_06 = base.Columns["OM_ALLOCATED_BUDGET_06"];
                this.columnOM_ALLOCATED_BUDGET_07 = base.Columns["OM_ALLOCATED_BUDGET_07"];
                this.columnOM_ALLOCATED_BUDGET_08 = base.Columns["OM_ALLOCATED_BUDGET_08"];
                this.columnOM_ALLOCATED_BUDGET_09 = base.Columns["OM_ALLOCATED_BUDGET_09"];
                this.columnOM_ALLOCATED_BUDGET_10 = base.Columns["OM_ALLOCATED_BUDGET_10"];
                this.columnOM_ALLOCATED_BUDGET_11 = base.Columns["OM_ALLOCATED_BUDGET_11"];
                this.columnOM_ALLOCATED_BUDGET_12 = base.Columns["OM_ALLOCATED_BUDGET_12"];
                this.columnOM_ALLOCATED_BUDGET_13 = base.Columns["OM_ALLOCATED_BUDGET_13"];
                this.columnOM_ALLOCATED_BUDGET_COMMENT = base.Columns["OM_ALLOCATED_BUDGET_COMMENT"];
                this.columnOM_ALLOCATED_BUDGET_COMMENT_01 = base.Columns["OM_ALLOCATED_BUDGET_COMMENT_01"];
                this.columnOM_ALLOCATED_BUDGET_COMMENT_02 = base.Columns["OM_ALLOCATED_BUDGET_COMMENT_02"];
                this.columnOM_ALLOCATED_BUDGET_COMMENT_03 = base.Columns["OM_ALLOCATED_BUDGET_COMMENT_03"];
                this.columnOM_ALLOCATED_BUDGET_COMMENT_04 = base.Columns["OM_ALLOCATED_BUDGET_COMMENT_04"];
                this.columnOM_ALLOCATED_BUDGET_COMMENT_05 = base.Columns["OM_ALLOCATED_BUDGET_COMMENT_05"];
                this.columnOM_ALLOCATED_BUDGET_COMMENT_06 = base.Columns["OM_ALLOCATED_BUDGET_COMMENT_06"];
                this.columnOM_ALLOCATED_BUDGET_COMMENT_07 = base.Columns["OM_ALLOCATED_BUDGET_COMMENT_07"];
                this.columnOM_ALLOCATED_BUDGET_COMMENT_08 = base.Columns["OM_ALLOCATED_BUDGET_COMMENT_08"];
                this.columnOM_ALLOCATED_BUDGET_COMMENT_09 = base.Columns["OM_ALLOCATED_BUDGET_COMMENT_09"];
                this.columnOM_ALLOCATED_BUDGET_COMMENT_10 = base.Columns["OM_ALLOCATED_BUDGET_COMMENT_10"];
                this.columnOM_ALLOCATED_BUDGET_COMMENT_11 = base.Columns["OM_ALLOCATED_BUDGET_COMMENT_11"];
                this.columnOM_ALLOCATED_BUDGET_COMMENT_12 = base.Columns["OM_ALLOCATED_BUDGET_COMMENT_12"];
                this.columnOM_ALLOCATED_BUDGET_COMMENT_13 = base.Columns["OM_ALLOCATED_BUDGET_COMMENT_13"];
                this.columnOM_REG_CM_SEQ = base.Columns["OM_REG_CM_SEQ"];
                this.columnOM_REG_ADM_SEQ = base.Columns["OM_REG_ADM_SEQ"];
                this.columnOM_MOD_CM_SEQ = base.Columns["OM_MOD_CM_SEQ"];
                this.columnOM_MOD_ADM_SEQ = base.Columns["OM_MOD_ADM_SEQ"];
                this.columnOM_ADD_INT1 = base.Columns["OM_ADD_INT1"];
                this.columnOM_ADD_INT2 = base.Columns["OM_ADD_INT2"];
                this.columnOM_ADD_INT3 = base.Columns["OM_ADD_INT3"];
                this.columnOM_ADD_INT4 = base.Columns["OM_ADD_INT4"];
                this.columnOM_ADD_INT5 = base.Columns["OM_ADD_INT5"];
                this.columnOM_ADD_BIG1 = base.Columns["OM_ADD_BIG1"];
                this.columnOM_ADD_BIG2 = base.Columns["OM_ADD_BIG2"];
                this.columnOM_ADD_BIG3 = base.Columns["OM_ADD_BIG3"];
                this.columnOM_ADD_VAR1 = base.Columns["OM_ADD_VAR1"];
                this.columnOM_ADD_VAR2 = base.Columns["OM_ADD_VAR2"];
                this.columnOM_ADD_VAR3 = base.Columns["OM_ADD_VAR3"];
                this.columnOM_ADD_VAR4 = base.Columns["OM_ADD_VAR4"];
                this.columnOM_ADD_VAR5 = base.Columns["OM_ADD_VAR5"];
                this.columnOM_ADD_VAR6 = base.Columns["OM_ADD_VAR6"];
                this.columnOM_ADD_VAR7 = base.Columns["OM_ADD_VAR7"];
                this.columnOM_ADD_VAR8 = base.Columns["OM_ADD_VAR8"];
                this.columnOM_ADD_VAR9 = base.Columns["OM_ADD_VAR9"];
                this.columnOM_ADD_VAR10 = base.Columns["OM_ADD_VAR10"];
                this.columnOM_ADD_BOL1 = base.Columns["OM_ADD_BOL1"];
                this.columnOM_ADD_BOL2 = base.Columns["OM_ADD_BOL2"];
                this.columnOM_ADD_BOL3 = base.Columns["OM_ADD_BOL3"];
                this.columnOM_ADD_BOL4 = base.Columns["OM_ADD_BOL4"];
                this.columnOM_ADD_BOL5 = base.Columns["OM_ADD_BOL5"];
            }

            private global::System.Data.DataColumn columnOM_GRID_CHECKED;

            private global::System.Data.DataColumn columnOM_SEQ;

            private global::System.Data.DataColumn columnOM_CODE;

            private global::System.Data.DataColumn columnOM_YEAR;

            private global::System.Data.DataColumn columnOM_PARENT_NO;

            private global::System.Data.DataColumn columnOM_TREE_DEPTH;

            private global::System.Data.DataColumn columnOM_SORT_NO;

            private global::System.Data.DataColumn columnOM_DEPART_NAME;

            private global::System.Data.DataColumn columnOM_LINK_NAME;

            private global::System.Data.DataColumn columnOM_IS_USED_DEPART;

            private global::System.Data.DataColumn columnOM_IS_DELETED_DEPART;

            private global::System.Data.DataColumn columnOM_REG_DATETIME;

            private global::System.Data.DataColumn columnOM_MODY_DATETIME;

            private global::System.Data.DataColumn columnOM_DELETED_DATETIME;

            private global::System.Data.DataColumn columnOM_GROUP_CD_FK;

            private global::System.Data.DataColumn columnOM_DUTY_CD_FK;

            private global::System.Data.DataColumn columnOM_COMMENT;

            private global::System.Data.DataColumn columnOM_ALLOCATED_BUDGET;

            private global::System.Data.DataColumn columnOM_ALLOCATED_BUDGET_01;

            private global::System.Data.DataColumn columnOM_ALLOCATED_BUDGET_02;

            private global::System.Data.DataColumn columnOM_ALLOCATED_BUDGET_03;

            private global::System.Data.DataColumn columnOM_ALLOCATED_BUDGET_04;

            private global::System.Data.DataColumn columnOM_ALLOCATED_BUDGET_05;

            private global::System.Data.DataColumn columnOM_ALLOCATED_BUDGET_06;

            private global::System.Data.DataColumn columnOM_ALLOCATED_BUDGET_07;

            private global::System.Data.DataColumn columnOM_ALLOCATED_BUDGET_08;

            private global::System.Data.DataColumn columnOM_ALLOCATED_BUDGET_09;

            private global::System.Data.DataColumn columnOM_ALLOCATED_BUDGET_10;

            private global::System.Data.DataColumn columnOM_ALLOCATED_BUDGET_11;

            private global::System.Data.DataColumn columnOM_ALLOCATED_BUDGET_12;

            private global::System.Data.DataColumn columnOM_ALLOCATED_BUDGET_13;

            private global::System.Data.DataColumn columnOM_ALLOCATED_BUDGET_COMMENT;

            private global::System.Data.DataColumn columnOM_ALLOCATED_BUDGET_COMMENT_01;

            private global::System.Data.DataColumn columnOM_ALLOCATED_BUDGET_COMMENT_02;

            private global::System.Data.DataColumn columnOM_ALLOCATED_BUDGET_COMMENT_03;

            private global::System.Data.DataColumn columnOM_ALLOCATED_BUDGET_COMMENT_04;

            private global::System.Data.DataColumn columnOM_ALLOCATED_BUDGET_COMMENT_05;

            private global::System.Data.DataColumn columnOM_ALLOCATED_BUDGET_COMMENT_06;

            private global::System.Data.DataColumn columnOM_ALLOCATED_BUDGET_COMMENT_07;

            private global::System.Data.DataColumn columnOM_ALLOCATED_BUDGET_COMMENT_08;

            private global::System.Data.DataColumn columnOM_ALLOCATED_BUDGET_COMMENT_09;

            private global::System.Data.DataColumn columnOM_ALLOCATED_BUDGET_COMMENT_10;

            private global::System.Data.DataColumn columnOM_ALLOCATED_BUDGET_COMMENT_11;

            private global::System.Data.DataColumn columnOM_ALLOCATED_BUDGET_COMMENT_12;

            private global::System.Data.DataColumn columnOM_ALLOCATED_BUDGET_COMMENT_13;

            private global::System.Data.DataColumn columnOM_REG_CM_SEQ;

            private global::System.Data.DataColumn columnOM_REG_ADM_SEQ;

            private global::System.Data.DataColumn columnOM_MOD_CM_SEQ;

            private global::System.Data.DataColumn columnOM_MOD_ADM_SEQ;

            private global::System.Data.DataColumn columnOM_ADD_INT1;

            private global::System.Data.DataColumn columnOM_ADD_INT2;

            private global::System.Data.DataColumn columnOM_ADD_INT3;

            private global::System.Data.DataColumn columnOM_ADD_INT4;

            private global::System.Data.DataColumn columnOM_ADD_INT5;

            private global::System.Data.DataColumn columnOM_ADD_BIG1;

            private global::System.Data.DataColumn columnOM_ADD_BIG2;

            private global::System.Data.DataColumn columnOM_ADD_BIG3;

            private global::System.Data.DataColumn columnOM_ADD_VAR1;

            private global::System.Data.DataColumn columnOM_ADD_VAR2;

            private global::System.Data.DataColumn columnOM_ADD_VAR3;

            private global::System.Data.DataColumn columnOM_ADD_VAR4;

            private global::System.Data.DataColumn columnOM_ADD_VAR5;

            private global::System.Data.DataColumn columnOM_ADD_VAR6;

            private global::System.Data.DataColumn columnOM_ADD_VAR7;

            private global::System.Data.DataColumn columnOM_ADD_VAR8;

            private global::System.Data.DataColumn columnOM_ADD_VAR9;

            private global::System.Data.DataColumn columnOM_ADD_VAR10;

            private global::System.Data.DataColumn columnOM_ADD_BOL1;

            private global::System.Data.DataColumn columnOM_ADD_BOL2;

            private global::System.Data.DataColumn columnOM_ADD_BOL3;

            private global::System.Data.DataColumn columnOM_ADD_BOL4;

            private global::System.Data.DataColumn columnOM_ADD_BOL5;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public ORGANIZATION_MASTERDataTable() {
                this.TableName = "ORGANIZATION_MASTER";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal ORGANIZATION_MASTERDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn OM_GRID_CHECKEDColumn {
                get {
                    return this.columnOM_GRID_CHECKED;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_SEQColumn {
                get {
                    return this.columnOM_SEQ;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_CODEColumn {
                get {
                    return this.columnOM_CODE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_YEARColumn {
                get {
                    return this.columnOM_YEAR;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_PARENT_NOColumn {
                get {
                    return this.columnOM_PARENT_NO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_TREE_DEPTHColumn {
                get {
                    return this.columnOM_TREE_DEPTH;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_SORT_NOColumn {
                get {
                    return this.columnOM_SORT_NO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_DEPART_NAMEColumn {
                get {
                    return this.columnOM_DEPART_NAME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_LINK_NAMEColumn {
                get {
                    return this.columnOM_LINK_NAME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_IS_USED_DEPARTColumn {
                get {
                    return this.columnOM_IS_USED_DEPART;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_IS_DELETED_DEPARTColumn {
                get {
                    return this.columnOM_IS_DELETED_DEPART;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_REG_DATETIMEColumn {
                get {
                    return this.columnOM_REG_DATETIME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_MODY_DATETIMEColumn {
                get {
                    return this.columnOM_MODY_DATETIME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_DELETED_DATETIMEColumn {
                get {
                    return this.columnOM_DELETED_DATETIME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_GROUP_CD_FKColumn {
                get {
                    return this.columnOM_GROUP_CD_FK;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_DUTY_CD_FKColumn {
                get {
                    return this.columnOM_DUTY_CD_FK;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_COMMENTColumn {
                get {
                    return this.columnOM_COMMENT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_ALLOCATED_BUDGETColumn {
                get {
                    return this.columnOM_ALLOCATED_BUDGET;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_ALLOCATED_BUDGET_01Column {
                get {
                    return this.columnOM_ALLOCATED_BUDGET_01;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_ALLOCATED_BUDGET_02Column {
                get {
                    return this.columnOM_ALLOCATED_BUDGET_02;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_ALLOCATED_BUDGET_03Column {
                get {
                    return this.columnOM_ALLOCATED_BUDGET_03;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_ALLOCATED_BUDGET_04Column {
                get {
                    return this.columnOM_ALLOCATED_BUDGET_04;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_ALLOCATED_BUDGET_05Column {
                get {
                    return this.columnOM_ALLOCATED_BUDGET_05;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_ALLOCATED_BUDGET_06Column {
                get {
                    return this.columnOM_ALLOCATED_BUDGET_06;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_ALLOCATED_BUDGET_07Column {
                get {
                    return this.columnOM_ALLOCATED_BUDGET_07;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_ALLOCATED_BUDGET_08Column {
                get {
                    return this.columnOM_ALLOCATED_BUDGET_08;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_ALLOCATED_BUDGET_09Column {
                get {
                    return this.columnOM_ALLOCATED_BUDGET_09;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_ALLOCATED_BUDGET_10Column {
                get {
                    return this.columnOM_ALLOCATED_BUDGET_10;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_ALLOCATED_BUDGET_11Column {
                get {
                    return this.columnOM_ALLOCATED_BUDGET_11;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_ALLOCATED_BUDGET_12Column {
                get {
                    return this.columnOM_ALLOCATED_BUDGET_12;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_ALLOCATED_BUDGET_13Column {
                get {
                    return this.columnOM_ALLOCATED_BUDGET_13;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_ALLOCATED_BUDGET_COMMENTColumn {
                get {
                    return this.columnOM_ALLOCATED_BUDGET_COMMENT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_ALLOCATED_BUDGET_COMMENT_01Column {
                get {
                    return this.columnOM_ALLOCATED_BUDGET_COMMENT_01;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_ALLOCATED_BUDGET_COMMENT_02Column {
                get {
                    return this.columnOM_ALLOCATED_BUDGET_COMMENT_02;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_ALLOCATED_BUDGET_COMMENT_03Column {
                get {
                    return this.columnOM_ALLOCATED_BUDGET_COMMENT_03;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_ALLOCATED_BUDGET_COMMENT_04Column {
                get {
                    return this.columnOM_ALLOCATED_BUDGET_COMMENT_04;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_ALLOCATED_BUDGET_COMMENT_05Column {
                get {
                    return this.columnOM_ALLOCATED_BUDGET_COMMENT_05;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_ALLOCATED_BUDGET_COMMENT_06Column {
                get {
                    return this.columnOM_ALLOCATED_BUDGET_COMMENT_06;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_ALLOCATED_BUDGET_COMMENT_07Column {
                get {
                    return this.columnOM_ALLOCATED_BUDGET_COMMENT_07;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_ALLOCATED_BUDGET_COMMENT_08Column {
                get {
                    return this.columnOM_ALLOCATED_BUDGET_COMMENT_08;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_ALLOCATED_BUDGET_COMMENT_09Column {
                get {
                    return this.columnOM_ALLOCATED_BUDGET_COMMENT_09;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_ALLOCATED_BUDGET_COMMENT_10Column {
                get {
                    return this.columnOM_ALLOCATED_BUDGET_COMMENT_10;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_ALLOCATED_BUDGET_COMMENT_11Column {
                get {
                    return this.columnOM_ALLOCATED_BUDGET_COMMENT_11;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_ALLOCATED_BUDGET_COMMENT_12Column {
                get {
                    return this.columnOM_ALLOCATED_BUDGET_COMMENT_12;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_ALLOCATED_BUDGET_COMMENT_13Column {
                get {
                    return this.columnOM_ALLOCATED_BUDGET_COMMENT_13;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_REG_CM_SEQColumn {
                get {
                    return this.columnOM_REG_CM_SEQ;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_REG_ADM_SEQColumn {
                get {
                    return this.columnOM_REG_ADM_SEQ;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_MOD_CM_SEQColumn {
                get {
                    return this.columnOM_MOD_CM_SEQ;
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
            public global::System.Data.DataColumn OM_ADD_INT1Column {
                get {
                    return this.columnOM_ADD_INT1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_ADD_INT2Column {
                get {
                    return this.columnOM_ADD_INT2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_ADD_INT3Column {
                get {
                    return this.columnOM_ADD_INT3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_ADD_INT4Column {
                get {
                    return this.columnOM_ADD_INT4;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_ADD_INT5Column {
                get {
                    return this.columnOM_ADD_INT5;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_ADD_BIG1Column {
                get {
                    return this.columnOM_ADD_BIG1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_ADD_BIG2Column {
                get {
                    return this.columnOM_ADD_BIG2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_ADD_BIG3Column {
                get {
                    return this.columnOM_ADD_BIG3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_ADD_VAR1Column {
                get {
                    return this.columnOM_ADD_VAR1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_ADD_VAR2Column {
                get {
                    return this.columnOM_ADD_VAR2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_ADD_VAR3Column {
                get {
                    return this.columnOM_ADD_VAR3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_ADD_VAR4Column {
                get {
                    return this.columnOM_ADD_VAR4;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_ADD_VAR5Column {
                get {
                    return this.columnOM_ADD_VAR5;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_ADD_VAR6Column {
                get {
                    return this.columnOM_ADD_VAR6;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_ADD_VAR7Column {
                get {
                    return this.columnOM_ADD_VAR7;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_ADD_VAR8Column {
                get {
                    return this.columnOM_ADD_VAR8;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_ADD_VAR9Column {
                get {
                    return this.columnOM_ADD_VAR9;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_ADD_VAR10Column {
                get {
                    return this.columnOM_ADD_VAR10;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_ADD_BOL1Column {
                get {
                    return this.columnOM_ADD_BOL1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_ADD_BOL2Column {
                get {
                    return this.columnOM_ADD_BOL2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_ADD_BOL3Column {
                get {
                    return this.columnOM_ADD_BOL3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OM_ADD_BOL4Column {
                get {
                    return this.columnOM_ADD_BOL4;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ORGANIZATION_MASTERRow : global::System.Data.DataRow {

            private ORGANIZATION_MASTERDataTable tableORGANIZATION_MASTER;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal ORGANIZATION_MASTERRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableORGANIZATION_MASTER = ((ORGANIZATION_MASTERDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string OM_GRID_CHECKED {
                get {
                    try {
                        return ((string)(this[this.tableORGANIZATION_MASTER.OM_GRID_CHECKEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_GRID_CHECKED\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_GRID_CHECKEDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int OM_SEQ {
                get {
                    try {
                        return ((int)(this[this.tableORGANIZATION_MASTER.OM_SEQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_SEQ\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_SEQColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string OM_CODE {
                get {
                    try {
                        return ((string)(this[this.tableORGANIZATION_MASTER.OM_CODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_CODE\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_CODEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int OM_YEAR {
                get {
                    try {
                        return ((int)(this[this.tableORGANIZATION_MASTER.OM_YEARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_YEAR\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_YEARColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int OM_PARENT_NO {
                get {
                    try {
                        return ((int)(this[this.tableORGANIZATION_MASTER.OM_PARENT_NOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_PARENT_NO\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_PARENT_NOColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int OM_TREE_DEPTH {
                get {
                    try {
                        return ((int)(this[this.tableORGANIZATION_MASTER.OM_TREE_DEPTHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_TREE_DEPTH\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_TREE_DEPTHColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int OM_SORT_NO {
                get {
                    try {
                        return ((int)(this[this.tableORGANIZATION_MASTER.OM_SORT_NOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_SORT_NO\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_SORT_NOColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string OM_DEPART_NAME {
                get {
                    try {
                        return ((string)(this[this.tableORGANIZATION_MASTER.OM_DEPART_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_DEPART_NAME\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_DEPART_NAMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string OM_LINK_NAME {
                get {
                    try {
                        return ((string)(this[this.tableORGANIZATION_MASTER.OM_LINK_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_LINK_NAME\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_LINK_NAMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool OM_IS_USED_DEPART {
                get {
                    try {
                        return ((bool)(this[this.tableORGANIZATION_MASTER.OM_IS_USED_DEPARTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_IS_USED_DEPART\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_IS_USED_DEPARTColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool OM_IS_DELETED_DEPART {
                get {
                    try {
                        return ((bool)(this[this.tableORGANIZATION_MASTER.OM_IS_DELETED_DEPARTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_IS_DELETED_DEPART\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_IS_DELETED_DEPARTColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.DateTime OM_REG_DATETIME {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableORGANIZATION_MASTER.OM_REG_DATETIMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_REG_DATETIME\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_REG_DATETIMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.DateTime OM_MODY_DATETIME {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableORGANIZATION_MASTER.OM_MODY_DATETIMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_MODY_DATETIME\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_MODY_DATETIMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.DateTime OM_DELETED_DATETIME {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableORGANIZATION_MASTER.OM_DELETED_DATETIMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_DELETED_DATETIME\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_DELETED_DATETIMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int OM_GROUP_CD_FK {
                get {
                    try {
                        return ((int)(this[this.tableORGANIZATION_MASTER.OM_GROUP_CD_FKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_GROUP_CD_FK\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_GROUP_CD_FKColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int OM_DUTY_CD_FK {
                get {
                    try {
                        return ((int)(this[this.tableORGANIZATION_MASTER.OM_DUTY_CD_FKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_DUTY_CD_FK\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_DUTY_CD_FKColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string OM_COMMENT {
                get {
                    try {
                        return ((string)(this[this.tableORGANIZATION_MASTER.OM_COMMENTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_COMMENT\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_COMMENTColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long OM_ALLOCATED_BUDGET {
                get {
                    try {
                        return ((long)(this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGETColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_ALLOCATED_BUDGET\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGETColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int OM_ALLOCATED_BUDGET_01 {
                get {
                    try {
                        return ((int)(this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_01Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_ALLOCATED_BUDGET_01\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_01Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int OM_ALLOCATED_BUDGET_02 {
                get {
                    try {
                        return ((int)(this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_ALLOCATED_BUDGET_02\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_02Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int OM_ALLOCATED_BUDGET_03 {
                get {
                    try {
                        return ((int)(this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_03Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_ALLOCATED_BUDGET_03\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_03Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int OM_ALLOCATED_BUDGET_04 {
                get {
                    try {
                        return ((int)(this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_04Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_ALLOCATED_BUDGET_04\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_04Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int OM_ALLOCATED_BUDGET_05 {
                get {
                    try {
                        return ((int)(this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_05Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_ALLOCATED_BUDGET_05\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_05Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int OM_ALLOCATED_BUDGET_06 {
                get {
                    try {
                        return ((int)(this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_06Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_ALLOCATED_BUDGET_06\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_06Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int OM_ALLOCATED_BUDGET_07 {
                get {
                    try {
                        return ((int)(this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_07Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_ALLOCATED_BUDGET_07\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_07Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int OM_ALLOCATED_BUDGET_08 {
                get {
                    try {
                        return ((int)(this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_08Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_ALLOCATED_BUDGET_08\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_08Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int OM_ALLOCATED_BUDGET_09 {
                get {
                    try {
                        return ((int)(this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_09Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_ALLOCATED_BUDGET_09\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_09Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int OM_ALLOCATED_BUDGET_10 {
                get {
                    try {
                        return ((int)(this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_ALLOCATED_BUDGET_10\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_10Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int OM_ALLOCATED_BUDGET_11 {
                get {
                    try {
                        return ((int)(this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_11Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_ALLOCATED_BUDGET_11\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_11Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int OM_ALLOCATED_BUDGET_12 {
                get {
                    try {
                        return ((int)(this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_12Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_ALLOCATED_BUDGET_12\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_12Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int OM_ALLOCATED_BUDGET_13 {
                get {
                    try {
                        return ((int)(this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_13Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_ALLOCATED_BUDGET_13\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_13Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string OM_ALLOCATED_BUDGET_COMMENT {
                get {
                    try {
                        return ((string)(this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_COMMENTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_ALLOCATED_BUDGET_COMMENT\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_COMMENTColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string OM_ALLOCATED_BUDGET_COMMENT_01 {
                get {
                    try {
                        return ((string)(this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_COMMENT_01Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_ALLOCATED_BUDGET_COMMENT_01\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_COMMENT_01Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string OM_ALLOCATED_BUDGET_COMMENT_02 {
                get {
                    try {
                        return ((string)(this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_COMMENT_02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_ALLOCATED_BUDGET_COMMENT_02\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_COMMENT_02Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string OM_ALLOCATED_BUDGET_COMMENT_03 {
                get {
                    try {
                        return ((string)(this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_COMMENT_03Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_ALLOCATED_BUDGET_COMMENT_03\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_COMMENT_03Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string OM_ALLOCATED_BUDGET_COMMENT_04 {
                get {
                    try {
                        return ((string)(this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_COMMENT_04Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_ALLOCATED_BUDGET_COMMENT_04\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_COMMENT_04Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string OM_ALLOCATED_BUDGET_COMMENT_05 {
                get {
                    try {
                        return ((string)(this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_COMMENT_05Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_ALLOCATED_BUDGET_COMMENT_05\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_COMMENT_05Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string OM_ALLOCATED_BUDGET_COMMENT_06 {
                get {
                    try {
                        return ((string)(this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_COMMENT_06Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_ALLOCATED_BUDGET_COMMENT_06\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_COMMENT_06Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string OM_ALLOCATED_BUDGET_COMMENT_07 {
                get {
                    try {
                        return ((string)(this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_COMMENT_07Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_ALLOCATED_BUDGET_COMMENT_07\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_COMMENT_07Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string OM_ALLOCATED_BUDGET_COMMENT_08 {
                get {
                    try {
                        return ((string)(this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_COMMENT_08Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_ALLOCATED_BUDGET_COMMENT_08\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_COMMENT_08Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string OM_ALLOCATED_BUDGET_COMMENT_09 {
                get {
                    try {
                        return ((string)(this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_COMMENT_09Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_ALLOCATED_BUDGET_COMMENT_09\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_COMMENT_09Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string OM_ALLOCATED_BUDGET_COMMENT_10 {
                get {
                    try {
                        return ((string)(this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_COMMENT_10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_ALLOCATED_BUDGET_COMMENT_10\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_COMMENT_10Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string OM_ALLOCATED_BUDGET_COMMENT_11 {
                get {
                    try {
                        return ((string)(this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_COMMENT_11Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_ALLOCATED_BUDGET_COMMENT_11\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_COMMENT_11Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string OM_ALLOCATED_BUDGET_COMMENT_12 {
                get {
                    try {
                        return ((string)(this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_COMMENT_12Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_ALLOCATED_BUDGET_COMMENT_12\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_COMMENT_12Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string OM_ALLOCATED_BUDGET_COMMENT_13 {
                get {
                    try {
                        return ((string)(this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_COMMENT_13Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_ALLOCATED_BUDGET_COMMENT_13\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_ALLOCATED_BUDGET_COMMENT_13Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long OM_REG_CM_SEQ {
                get {
                    try {
                        return ((long)(this[this.tableORGANIZATION_MASTER.OM_REG_CM_SEQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_REG_CM_SEQ\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_REG_CM_SEQColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int OM_REG_ADM_SEQ {
                get {
                    try {
                        return ((int)(this[this.tableORGANIZATION_MASTER.OM_REG_ADM_SEQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_REG_ADM_SEQ\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_REG_ADM_SEQColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long OM_MOD_CM_SEQ {
                get {
                    try {
                        return ((long)(this[this.tableORGANIZATION_MASTER.OM_MOD_CM_SEQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_MOD_CM_SEQ\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_MOD_CM_SEQColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int OM_MOD_ADM_SEQ {
                get {
                    try {
                        return ((int)(this[this.tableORGANIZATION_MASTER.OM_MOD_ADM_SEQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_MOD_ADM_SEQ\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_MOD_ADM_SEQColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int OM_ADD_INT1 {
                get {
                    try {
                        return ((int)(this[this.tableORGANIZATION_MASTER.OM_ADD_INT1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_ADD_INT1\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_ADD_INT1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int OM_ADD_INT2 {
                get {
                    try {
                        return ((int)(this[this.tableORGANIZATION_MASTER.OM_ADD_INT2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_ADD_INT2\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_ADD_INT2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int OM_ADD_INT3 {
                get {
                    try {
                        return ((int)(this[this.tableORGANIZATION_MASTER.OM_ADD_INT3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_ADD_INT3\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_ADD_INT3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int OM_ADD_INT4 {
                get {
                    try {
                        return ((int)(this[this.tableORGANIZATION_MASTER.OM_ADD_INT4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_ADD_INT4\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_ADD_INT4Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int OM_ADD_INT5 {
                get {
                    try {
                        return ((int)(this[this.tableORGANIZATION_MASTER.OM_ADD_INT5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_ADD_INT5\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_ADD_INT5Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long OM_ADD_BIG1 {
                get {
                    try {
                        return ((long)(this[this.tableORGANIZATION_MASTER.OM_ADD_BIG1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_ADD_BIG1\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_ADD_BIG1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long OM_ADD_BIG2 {
                get {
                    try {
                        return ((long)(this[this.tableORGANIZATION_MASTER.OM_ADD_BIG2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_ADD_BIG2\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_ADD_BIG2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long OM_ADD_BIG3 {
                get {
                    try {
                        return ((long)(this[this.tableORGANIZATION_MASTER.OM_ADD_BIG3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_ADD_BIG3\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_ADD_BIG3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string OM_ADD_VAR1 {
                get {
                    try {
                        return ((string)(this[this.tableORGANIZATION_MASTER.OM_ADD_VAR1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_ADD_VAR1\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_ADD_VAR1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string OM_ADD_VAR2 {
                get {
                    try {
                        return ((string)(this[this.tableORGANIZATION_MASTER.OM_ADD_VAR2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_ADD_VAR2\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_ADD_VAR2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string OM_ADD_VAR3 {
                get {
                    try {
                        return ((string)(this[this.tableORGANIZATION_MASTER.OM_ADD_VAR3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_ADD_VAR3\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_ADD_VAR3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string OM_ADD_VAR4 {
                get {
                    try {
                        return ((string)(this[this.tableORGANIZATION_MASTER.OM_ADD_VAR4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_ADD_VAR4\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_ADD_VAR4Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string OM_ADD_VAR5 {
                get {
                    try {
                        return ((string)(this[this.tableORGANIZATION_MASTER.OM_ADD_VAR5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_ADD_VAR5\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_ADD_VAR5Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string OM_ADD_VAR6 {
                get {
                    try {
                        return ((string)(this[this.tableORGANIZATION_MASTER.OM_ADD_VAR6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_ADD_VAR6\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_ADD_VAR6Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string OM_ADD_VAR7 {
                get {
                    try {
                        return ((string)(this[this.tableORGANIZATION_MASTER.OM_ADD_VAR7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_ADD_VAR7\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_ADD_VAR7Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string OM_ADD_VAR8 {
                get {
                    try {
                        return ((string)(this[this.tableORGANIZATION_MASTER.OM_ADD_VAR8Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_ADD_VAR8\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_ADD_VAR8Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string OM_ADD_VAR9 {
                get {
                    try {
                        return ((string)(this[this.tableORGANIZATION_MASTER.OM_ADD_VAR9Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_ADD_VAR9\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_ADD_VAR9Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string OM_ADD_VAR10 {
                get {
                    try {
                        return ((string)(this[this.tableORGANIZATION_MASTER.OM_ADD_VAR10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_ADD_VAR10\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_ADD_VAR10Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool OM_ADD_BOL1 {
                get {
                    try {
                        return ((bool)(this[this.tableORGANIZATION_MASTER.OM_ADD_BOL1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_ADD_BOL1\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_ADD_BOL1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool OM_ADD_BOL2 {
                get {
                    try {
                        return ((bool)(this[this.tableORGANIZATION_MASTER.OM_ADD_BOL2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_ADD_BOL2\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_ADD_BOL2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool OM_ADD_BOL3 {
                get {
                    try {
                        return ((bool)(this[this.tableORGANIZATION_MASTER.OM_ADD_BOL3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_ADD_BOL3\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_ADD_BOL3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool OM_ADD_BOL4 {
                get {
                    try {
                        return ((bool)(this[this.tableORGANIZATION_MASTER.OM_ADD_BOL4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_ADD_BOL4\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_ADD_BOL4Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool OM_ADD_BOL5 {
                get {
                    try {
                        return ((bool)(this[this.tableORGANIZATION_MASTER.OM_ADD_BOL5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OM_ADD_BOL5\' in table \'ORGANIZATION_MASTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORGANIZATION_MASTER.OM_ADD_BOL5Column] = value;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public class ORGANIZATION_MASTERRowChangeEvent : global::System.EventArgs {

            private ORGANIZATION_MASTERRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public ORGANIZATION_MASTERRowChangeEvent(ORGANIZATION_MASTERRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public ORGANIZATION_MASTERRow Row {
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
