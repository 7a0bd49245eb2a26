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
        }
    }
}
