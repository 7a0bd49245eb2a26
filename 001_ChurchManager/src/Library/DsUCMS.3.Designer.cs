using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ChurchManager.Library
{
    public partial class DsUCMS : DataSet
    {
        public partial class ORGANIZATION_MASTERDataTable : TypedTableBase<ORGANIZATION_MASTERRow>
        {
            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass()
            {
                this.Columns.Add(this.columnOM_GRID_CHECKED = new DataColumn("OM_GRID_CHECKED", typeof(string), null, MappingType.Element));
                this.Columns.Add(this.columnOM_SEQ = new DataColumn("OM_SEQ", typeof(int), null, MappingType.Element));
                this.Columns.Add(this.columnOM_CODE = new DataColumn("OM_CODE", typeof(string), null, MappingType.Element));
                this.Columns.Add(this.columnOM_YEAR = new DataColumn("OM_YEAR", typeof(int), null, MappingType.Element));
                this.Columns.Add(this.columnOM_PARENT_NO = new DataColumn("OM_PARENT_NO", typeof(int), null, MappingType.Element));
                this.Columns.Add(this.columnOM_TREE_DEPTH = new DataColumn("OM_TREE_DEPTH", typeof(int), null, MappingType.Element));
                this.Columns.Add(this.columnOM_SORT_NO = new DataColumn("OM_SORT_NO", typeof(int), null, MappingType.Element));
                this.Columns.Add(this.columnOM_DEPART_NAME = new DataColumn("OM_DEPART_NAME", typeof(string), null, MappingType.Element));
                this.Columns.Add(this.columnOM_LINK_NAME = new DataColumn("OM_LINK_NAME", typeof(string), null, MappingType.Element));
                this.Columns.Add(this.columnOM_IS_USED_DEPART = new DataColumn("OM_IS_USED_DEPART", typeof(bool), null, MappingType.Element));
                this.Columns.Add(this.columnOM_IS_DELETED_DEPART = new DataColumn("OM_IS_DELETED_DEPART", typeof(bool), null, MappingType.Element));
                this.Columns.Add(this.columnOM_REG_DATETIME = new DataColumn("OM_REG_DATETIME", typeof(DateTime), null, MappingType.Element));
                this.Columns.Add(this.columnOM_MODY_DATETIME = new DataColumn("OM_MODY_DATETIME", typeof(DateTime), null, MappingType.Element));
                this.Columns.Add(this.columnOM_DELETED_DATETIME = new DataColumn("OM_DELETED_DATETIME", typeof(DateTime), null, MappingType.Element));
                this.Columns.Add(this.columnOM_GROUP_CD_FK = new DataColumn("OM_GROUP_CD_FK", typeof(int), null, MappingType.Element));
                this.Columns.Add(this.columnOM_DUTY_CD_FK = new DataColumn("OM_DUTY_CD_FK", typeof(int), null, MappingType.Element));
                this.Columns.Add(this.columnOM_COMMENT = new DataColumn("OM_COMMENT", typeof(string), null, MappingType.Element));
                this.Columns.Add(this.columnOM_ALLOCATED_BUDGET = new DataColumn("OM_ALLOCATED_BUDGET", typeof(long), null, MappingType.Element));
                this.Columns.Add(this.columnOM_ALLOCATED_BUDGET_01 = new DataColumn("OM_ALLOCATED_BUDGET_01", typeof(int), null, MappingType.Element));
                this.Columns.Add(this.columnOM_ALLOCATED_BUDGET_02 = new DataColumn("OM_ALLOCATED_BUDGET_02", typeof(int), null, MappingType.Element));
                this.Columns.Add(this.columnOM_ALLOCATED_BUDGET_03 = new DataColumn("OM_ALLOCATED_BUDGET_03", typeof(int), null, MappingType.Element));
                this.Columns.Add(this.columnOM_ALLOCATED_BUDGET_04 = new DataColumn("OM_ALLOCATED_BUDGET_04", typeof(int), null, MappingType.Element));
                this.Columns.Add(this.columnOM_ALLOCATED_BUDGET_05 = new DataColumn("OM_ALLOCATED_BUDGET_05", typeof(int), null, MappingType.Element));
                this.Columns.Add(this.columnOM_ALLOCATED_BUDGET_06 = new DataColumn("OM_ALLOCATED_BUDGET_06", typeof(int), null, MappingType.Element));
                this.Columns.Add(this.columnOM_ALLOCATED_BUDGET_07 = new DataColumn("OM_ALLOCATED_BUDGET_07", typeof(int), null, MappingType.Element));
                this.Columns.Add(this.columnOM_ALLOCATED_BUDGET_08 = new DataColumn("OM_ALLOCATED_BUDGET_08", typeof(int), null, MappingType.Element));
                this.Columns.Add(this.columnOM_ALLOCATED_BUDGET_09 = new DataColumn("OM_ALLOCATED_BUDGET_09", typeof(int), null, MappingType.Element));
                this.Columns.Add(this.columnOM_ALLOCATED_BUDGET_10 = new DataColumn("OM_ALLOCATED_BUDGET_10", typeof(int), null, MappingType.Element));
                this.Columns.Add(this.columnOM_ALLOCATED_BUDGET_11 = new DataColumn("OM_ALLOCATED_BUDGET_11", typeof(int), null, MappingType.Element));
                this.Columns.Add(this.columnOM_ALLOCATED_BUDGET_12 = new DataColumn("OM_ALLOCATED_BUDGET_12", typeof(int), null, MappingType.Element));
                this.Columns.Add(this.columnOM_ALLOCATED_BUDGET_13 = new DataColumn("OM_ALLOCATED_BUDGET_13", typeof(int), null, MappingType.Element));
                this.Columns.Add(this.columnOM_ALLOCATED_BUDGET_COMMENT = new DataColumn("OM_ALLOCATED_BUDGET_COMMENT", typeof(string), null, MappingType.Element));
                this.Columns.Add(this.columnOM_ALLOCATED_BUDGET_COMMENT_01 = new DataColumn("OM_ALLOCATED_BUDGET_COMMENT_01", typeof(string), null, MappingType.Element));
                this.Columns.Add(this.columnOM_ALLOCATED_BUDGET_COMMENT_02 = new DataColumn("OM_ALLOCATED_BUDGET_COMMENT_02", typeof(string), null, MappingType.Element));
                this.Columns.Add(this.columnOM_ALLOCATED_BUDGET_COMMENT_03 = new DataColumn("OM_ALLOCATED_BUDGET_COMMENT_03", typeof(string), null, MappingType.Element));
                this.Columns.Add(this.columnOM_ALLOCATED_BUDGET_COMMENT_04 = new DataColumn("OM_ALLOCATED_BUDGET_COMMENT_04", typeof(string), null, MappingType.Element));
                this.Columns.Add(this.columnOM_ALLOCATED_BUDGET_COMMENT_05 = new DataColumn("OM_ALLOCATED_BUDGET_COMMENT_05", typeof(string), null, MappingType.Element));
                this.Columns.Add(this.columnOM_ALLOCATED_BUDGET_COMMENT_06 = new DataColumn("OM_ALLOCATED_BUDGET_COMMENT_06", typeof(string), null, MappingType.Element));
                this.Columns.Add(this.columnOM_ALLOCATED_BUDGET_COMMENT_07 = new DataColumn("OM_ALLOCATED_BUDGET_COMMENT_07", typeof(string), null, MappingType.Element));
                this.Columns.Add(this.columnOM_ALLOCATED_BUDGET_COMMENT_08 = new DataColumn("OM_ALLOCATED_BUDGET_COMMENT_08", typeof(string), null, MappingType.Element));
                this.Columns.Add(this.columnOM_ALLOCATED_BUDGET_COMMENT_09 = new DataColumn("OM_ALLOCATED_BUDGET_COMMENT_09", typeof(string), null, MappingType.Element));
                this.Columns.Add(this.columnOM_ALLOCATED_BUDGET_COMMENT_10 = new DataColumn("OM_ALLOCATED_BUDGET_COMMENT_10", typeof(string), null, MappingType.Element));
                this.Columns.Add(this.columnOM_ALLOCATED_BUDGET_COMMENT_11 = new DataColumn("OM_ALLOCATED_BUDGET_COMMENT_11", typeof(string), null, MappingType.Element));
                this.Columns.Add(this.columnOM_ALLOCATED_BUDGET_COMMENT_12 = new DataColumn("OM_ALLOCATED_BUDGET_COMMENT_12", typeof(string), null, MappingType.Element));
                this.Columns.Add(this.columnOM_ALLOCATED_BUDGET_COMMENT_13 = new DataColumn("OM_ALLOCATED_BUDGET_COMMENT_13", typeof(string), null, MappingType.Element));
                this.Columns.Add(this.columnOM_REG_CM_SEQ = new DataColumn("OM_REG_CM_SEQ", typeof(long), null, MappingType.Element));
                this.Columns.Add(this.columnOM_REG_ADM_SEQ = new DataColumn("OM_REG_ADM_SEQ", typeof(int), null, MappingType.Element));
                this.Columns.Add(this.columnOM_MOD_CM_SEQ = new DataColumn("OM_MOD_CM_SEQ", typeof(long), null, MappingType.Element));
                this.Columns.Add(this.columnOM_MOD_ADM_SEQ = new DataColumn("OM_MOD_ADM_SEQ", typeof(int), null, MappingType.Element));
                this.Columns.Add(this.columnOM_ADD_INT1 = new DataColumn("OM_ADD_INT1", typeof(int), null, MappingType.Element));
                this.Columns.Add(this.columnOM_ADD_INT2 = new DataColumn("OM_ADD_INT2", typeof(int), null, MappingType.Element));
                this.Columns.Add(this.columnOM_ADD_INT3 = new DataColumn("OM_ADD_INT3", typeof(int), null, MappingType.Element));
                this.Columns.Add(this.columnOM_ADD_INT4 = new DataColumn("OM_ADD_INT4", typeof(int), null, MappingType.Element));
                this.Columns.Add(this.columnOM_ADD_INT5 = new DataColumn("OM_ADD_INT5", typeof(int), null, MappingType.Element));
                this.Columns.Add(this.columnOM_ADD_BIG1 = new DataColumn("OM_ADD_BIG1", typeof(long), null, MappingType.Element));
                this.Columns.Add(this.columnOM_ADD_BIG2 = new DataColumn("OM_ADD_BIG2", typeof(long), null, MappingType.Element));
                this.Columns.Add(this.columnOM_ADD_BIG3 = new DataColumn("OM_ADD_BIG3", typeof(long), null, MappingType.Element));
                this.Columns.Add(this.columnOM_ADD_VAR1 = new DataColumn("OM_ADD_VAR1", typeof(string), null, MappingType.Element));
                this.Columns.Add(this.columnOM_ADD_VAR2 = new DataColumn("OM_ADD_VAR2", typeof(string), null, MappingType.Element));
                this.Columns.Add(this.columnOM_ADD_VAR3 = new DataColumn("OM_ADD_VAR3", typeof(string), null, MappingType.Element));
                this.Columns.Add(this.columnOM_ADD_VAR4 = new DataColumn("OM_ADD_VAR4", typeof(string), null, MappingType.Element));
                this.Columns.Add(this.columnOM_ADD_VAR5 = new DataColumn("OM_ADD_VAR5", typeof(string), null, MappingType.Element));
                this.Columns.Add(this.columnOM_ADD_VAR6 = new DataColumn("OM_ADD_VAR6", typeof(string), null, MappingType.Element));
                this.Columns.Add(this.columnOM_ADD_VAR7 = new DataColumn("OM_ADD_VAR7", typeof(string), null, MappingType.Element));
                this.Columns.Add(this.columnOM_ADD_VAR8 = new DataColumn("OM_ADD_VAR8", typeof(string), null, MappingType.Element));
                this.Columns.Add(this.columnOM_ADD_VAR9 = new DataColumn("OM_ADD_VAR9", typeof(string), null, MappingType.Element));
                this.Columns.Add(this.columnOM_ADD_VAR10 = new DataColumn("OM_ADD_VAR10", typeof(string), null, MappingType.Element));
                this.Columns.Add(this.columnOM_ADD_BOL1 = new DataColumn("OM_ADD_BOL1", typeof(bool), null, MappingType.Element));
                this.Columns.Add(this.columnOM_ADD_BOL2 = new DataColumn("OM_ADD_BOL2", typeof(bool), null, MappingType.Element));
                this.Columns.Add(this.columnOM_ADD_BOL3 = new DataColumn("OM_ADD_BOL3", typeof(bool), null, MappingType.Element));
                this.Columns.Add(this.columnOM_ADD_BOL4 = new DataColumn("OM_ADD_BOL4", typeof(bool), null, MappingType.Element));
                this.Columns.Add(this.columnOM_ADD_BOL5 = new DataColumn("OM_ADD_BOL5", typeof(bool), null, MappingType.Element));

                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnOM_SEQ }, false));

                this.columnOM_GRID_CHECKED.DefaultValue = "false";
                this.columnOM_SEQ.AutoIncrement = true;
                this.columnOM_SEQ.AutoIncrementSeed = -1;
                this.columnOM_SEQ.AutoIncrementStep = -1;
                this.columnOM_SEQ.Unique = true;
                this.columnOM_CODE.MaxLength = 16;
                this.columnOM_DEPART_NAME.MaxLength = 255;
                this.columnOM_LINK_NAME.MaxLength = 520;
                this.columnOM_IS_USED_DEPART.DefaultValue = true;
                this.columnOM_IS_DELETED_DEPART.DefaultValue = false;
                this.columnOM_ADD_VAR1.MaxLength = 50;
                this.columnOM_ADD_VAR2.MaxLength = 50;
                this.columnOM_ADD_VAR3.MaxLength = 50;
                this.columnOM_ADD_VAR4.MaxLength = 50;
                this.columnOM_ADD_VAR5.MaxLength = 100;
                this.columnOM_ADD_VAR6.MaxLength = 100;
                this.columnOM_ADD_VAR7.MaxLength = 100;
                this.columnOM_ADD_VAR8.MaxLength = 200;
                this.columnOM_ADD_VAR9.MaxLength = 200;
                this.columnOM_ADD_VAR10.MaxLength = 400;
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public ORGANIZATION_MASTERRow NewORGANIZATION_MASTERRow()
            {
                return (ORGANIZATION_MASTERRow)this.NewRow();
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ORGANIZATION_MASTERRow(builder);
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override Type GetRowType()
            {
                return typeof(ORGANIZATION_MASTERRow);
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if (this.ORGANIZATION_MASTERRowChanged != null)
                {
                    this.ORGANIZATION_MASTERRowChanged(this, new ORGANIZATION_MASTERRowChangeEvent((ORGANIZATION_MASTERRow)e.Row, e.Action));
                }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if (this.ORGANIZATION_MASTERRowChanging != null)
                {
                    this.ORGANIZATION_MASTERRowChanging(this, new ORGANIZATION_MASTERRowChangeEvent((ORGANIZATION_MASTERRow)e.Row, e.Action));
                }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if (this.ORGANIZATION_MASTERRowDeleted != null)
                {
                    this.ORGANIZATION_MASTERRowDeleted(this, new ORGANIZATION_MASTERRowChangeEvent((ORGANIZATION_MASTERRow)e.Row, e.Action));
                }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if (this.ORGANIZATION_MASTERRowDeleting != null)
                {
                    this.ORGANIZATION_MASTERRowDeleting(this, new ORGANIZATION_MASTERRowChangeEvent((ORGANIZATION_MASTERRow)e.Row, e.Action));
                }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void RemoveORGANIZATION_MASTERRow(ORGANIZATION_MASTERRow row)
            {
                this.Rows.Remove(row);
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
            {
                XmlSchemaComplexType tableType = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                DsUCMS dataSet = new DsUCMS();

                XmlSchemaAny anySchema = new XmlSchemaAny();
                anySchema.Namespace = "http://www.w3.org/2001/XMLSchema";
                anySchema.MinOccurs = 0m;
                anySchema.MaxOccurs = decimal.MaxValue;
                anySchema.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(anySchema);

                XmlSchemaAny anyDiffgram = new XmlSchemaAny();
                anyDiffgram.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                anyDiffgram.MinOccurs = 1m;
                anyDiffgram.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(anyDiffgram);

                XmlSchemaAttribute namespaceAttribute = new XmlSchemaAttribute();
                namespaceAttribute.Name = "namespace";
                namespaceAttribute.FixedValue = dataSet.Namespace;
                tableType.Attributes.Add(namespaceAttribute);

                XmlSchemaAttribute tableTypeAttribute = new XmlSchemaAttribute();
                tableTypeAttribute.Name = "tableTypeName";
                tableTypeAttribute.FixedValue = "ORGANIZATION_MASTERDataTable";
                tableType.Attributes.Add(tableTypeAttribute);

                tableType.Particle = sequence;

                XmlSchema dataSetSchema = dataSet.GetSchemaSerializable();
                if (xs.Contains(dataSetSchema.TargetNamespace))
                {
                    using (MemoryStream ownStream = new MemoryStream())
                    using (MemoryStream otherStream = new MemoryStream())
                    {
                        dataSetSchema.Write(ownStream);
                        foreach (XmlSchema schema in xs.Schemas(dataSetSchema.TargetNamespace))
                        {
                            otherStream.SetLength(0);
                            schema.Write(otherStream);
                            if (ownStream.Length != otherStream.Length)
                            {
                                continue;
                            }

                            ownStream.Position = 0;
                            otherStream.Position = 0;
                            bool same = true;
                            while (ownStream.Position != ownStream.Length)
                            {
                                if (ownStream.ReadByte() != otherStream.ReadByte())
                                {
                                    same = false;
                                    break;
                                }
                            }
                            if (same)
                            {
                                return tableType;
                            }
                        }
                    }
                }
                xs.Add(dataSetSchema);
                return tableType;
            }
        }

        [Serializable]
        [XmlSchemaProvider("GetTypedTableSchema")]
        public partial class BUDGET_DAYSDataTable : TypedTableBase<BUDGET_DAYSRow>
        {
            private DataColumn columnBMD_BM_SEQ;
            private DataColumn columnBMD_OM_SEQ;
            private DataColumn columnBMD_YEAR;
            private DataColumn columnBMD_MONTH;
            private DataColumn columnBMD_DAY;
            private DataColumn columnBMD_ALLOCATED_BUDGET;
            private DataColumn columnBMD_REG_TIMESTAMP;
            private DataColumn columnBMD_MOD_TIMESTAMP;
            private DataColumn columnBMD_REG_CM_SEQ;
            private DataColumn columnBMD_REG_ADM_SEQ;
            private DataColumn columnBMD_MOD_CM_SEQ;
            private DataColumn columnBMD_MOD_ADM_SEQ;
            private DataColumn columnBMD_USED;
            private DataColumn columnBMD_DELETED;
            private DataColumn columnBMD_COMMENT;

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public BUDGET_DAYSDataTable()
            {
                this.TableName = "BUDGET_DAYS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal BUDGET_DAYSDataTable(DataTable table)
            {
                this.TableName = table.TableName;
                if (table.CaseSensitive != table.DataSet.CaseSensitive)
                {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if (table.Locale.ToString() != table.DataSet.Locale.ToString())
                {
                    this.Locale = table.Locale;
                }
                if (table.Namespace != table.DataSet.Namespace)
                {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected BUDGET_DAYSDataTable(SerializationInfo info, StreamingContext context)
                : base(info, context)
            {
                this.InitVars();
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn BMD_BM_SEQColumn
            {
                get { return this.columnBMD_BM_SEQ; }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn BMD_OM_SEQColumn
            {
                get { return this.columnBMD_OM_SEQ; }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn BMD_YEARColumn
            {
                get { return this.columnBMD_YEAR; }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn BMD_MONTHColumn
            {
                get { return this.columnBMD_MONTH; }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn BMD_DAYColumn
            {
                get { return this.columnBMD_DAY; }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DataColumn BMD_ALLOCATED_BUDGETColumn
            {
                get { return this.columnBMD_ALLOCATED_BUDGET; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BMD_REG_TIMESTAMPColumn {
                get {
                    return this.columnBMD_REG_TIMESTAMP;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BMD_MOD_TIMESTAMPColumn {
                get {
                    return this.columnBMD_MOD_TIMESTAMP;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BMD_REG_CM_SEQColumn {
                get {
                    return this.columnBMD_REG_CM_SEQ;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BMD_REG_ADM_SEQColumn {
                get {
                    return this.columnBMD_REG_ADM_SEQ;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BMD_MOD_CM_SEQColumn {
                get {
                    return this.columnBMD_MOD_CM_SEQ;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BMD_MOD_ADM_SEQColumn {
                get {
                    return this.columnBMD_MOD_ADM_SEQ;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BMD_USEDColumn {
                get {
                    return this.columnBMD_USED;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BMD_DELETEDColumn {
                get {
                    return this.columnBMD_DELETED;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BMD_COMMENTColumn {
                get {
                    return this.columnBMD_COMMENT;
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
            public BUDGET_DAYSRow this[int index] {
                get {
                    return ((BUDGET_DAYSRow)(this.Rows[index]));
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event BUDGET_DAYSRowChangeEventHandler BUDGET_DAYSRowChanging;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event BUDGET_DAYSRowChangeEventHandler BUDGET_DAYSRowChanged;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event BUDGET_DAYSRowChangeEventHandler BUDGET_DAYSRowDeleting;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event BUDGET_DAYSRowChangeEventHandler BUDGET_DAYSRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void AddBUDGET_DAYSRow(BUDGET_DAYSRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                BUDGET_DAYSDataTable cln = ((BUDGET_DAYSDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new BUDGET_DAYSDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnBMD_BM_SEQ = base.Columns["BMD_BM_SEQ"];
                this.columnBMD_OM_SEQ = base.Columns["BMD_OM_SEQ"];
                this.columnBMD_YEAR = base.Columns["BMD_YEAR"];
                this.columnBMD_MONTH = base.Columns["BMD_MONTH"];
                this.columnBMD_DAY = base.Columns["BMD_DAY"];
                this.columnBMD_ALLOCATED_BUDGET = base.Columns["BMD_ALLOCATED_BUDGET"];
                this.columnBMD_REG_TIMESTAMP = base.Columns["BMD_REG_TIMESTAMP"];
                this.columnBMD_MOD_TIMESTAMP = base.Columns["BMD_MOD_TIMESTAMP"];
                this.columnBMD_REG_CM_SEQ = base.Columns["BMD_REG_CM_SEQ"];
                this.columnBMD_REG_ADM_SEQ = base.Columns["BMD_REG_ADM_SEQ"];
                this.columnBMD_MOD_CM_SEQ = base.Columns["BMD_MOD_CM_SEQ"];
                this.columnBMD_MOD_ADM_SEQ = base.Columns["BMD_MOD_ADM_SEQ"];
                this.columnBMD_USED = base.Columns["BMD_USED"];
                this.columnBMD_DELETED = base.Columns["BMD_DELETED"];
                this.columnBMD_COMMENT = base.Columns["BMD_COMMENT"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnBMD_BM_SEQ = new global::System.Data.DataColumn("BMD_BM_SEQ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBMD_BM_SEQ);
                this.columnBMD_OM_SEQ = new global::System.Data.DataColumn("BMD_OM_SEQ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBMD_OM_SEQ);
                this.columnBMD_YEAR = new global::System.Data.DataColumn("BMD_YEAR", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBMD_YEAR);
                this.columnBMD_MONTH = new global::System.Data.DataColumn("BMD_MONTH", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBMD_MONTH);
                this.columnBMD_DAY = new global::System.Data.DataColumn("BMD_DAY", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBMD_DAY);
                this.columnBMD_ALLOCATED_BUDGET = new global::System.Data.DataColumn("BMD_ALLOCATED_BUDGET", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBMD_ALLOCATED_BUDGET);
                this.columnBMD_REG_TIMESTAMP = new global::System.Data.DataColumn("BMD_REG_TIMESTAMP", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBMD_REG_TIMESTAMP);
                this.columnBMD_MOD_TIMESTAMP = new global::System.Data.DataColumn("BMD_MOD_TIMESTAMP", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBMD_MOD_TIMESTAMP);
                this.columnBMD_REG_CM_SEQ = new global::System.Data.DataColumn("BMD_REG_CM_SEQ", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBMD_REG_CM_SEQ);
                this.columnBMD_REG_ADM_SEQ = new global::System.Data.DataColumn("BMD_REG_ADM_SEQ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBMD_REG_ADM_SEQ);
                this.columnBMD_MOD_CM_SEQ = new global::System.Data.DataColumn("BMD_MOD_CM_SEQ", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBMD_MOD_CM_SEQ);
                this.columnBMD_MOD_ADM_SEQ = new global::System.Data.DataColumn("BMD_MOD_ADM_SEQ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBMD_MOD_ADM_SEQ);
                this.columnBMD_USED = new global::System.Data.DataColumn("BMD_USED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBMD_USED);
                this.columnBMD_DELETED = new global::System.Data.DataColumn("BMD_DELETED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBMD_DELETED);
                this.columnBMD_COMMENT = new global::System.Data.DataColumn("BMD_COMMENT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBMD_COMMENT);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public BUDGET_DAYSRow NewBUDGET_DAYSRow() {
                return ((BUDGET_DAYSRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new BUDGET_DAYSRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(BUDGET_DAYSRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.BUDGET_DAYSRowChanged != null)) {
                    this.BUDGET_DAYSRowChanged(this, new BUDGET_DAYSRowChangeEvent(((BUDGET_DAYSRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.BUDGET_DAYSRowChanging != null)) {
                    this.BUDGET_DAYSRowChanging(this, new BUDGET_DAYSRowChangeEvent(((BUDGET_DAYSRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.BUDGET_DAYSRowDeleted != null)) {
                    this.BUDGET_DAYSRowDeleted(this, new BUDGET_DAYSRowChangeEvent(((BUDGET_DAYSRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.BUDGET_DAYSRowDeleting != null)) {
                    this.BUDGET_DAYSRowDeleting(this, new BUDGET_DAYSRowChangeEvent(((BUDGET_DAYSRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void RemoveBUDGET_DAYSRow(BUDGET_DAYSRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class BUDGET_DAYSRow : global::System.Data.DataRow {

            private BUDGET_DAYSDataTable tableBUDGET_DAYS;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal BUDGET_DAYSRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBUDGET_DAYS = ((BUDGET_DAYSDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int BMD_BM_SEQ {
                get {
                    try {
                        return ((int)(this[this.tableBUDGET_DAYS.BMD_BM_SEQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BMD_BM_SEQ\' in table \'BUDGET_DAYS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_DAYS.BMD_BM_SEQColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int BMD_OM_SEQ {
                get {
                    try {
                        return ((int)(this[this.tableBUDGET_DAYS.BMD_OM_SEQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BMD_OM_SEQ\' in table \'BUDGET_DAYS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_DAYS.BMD_OM_SEQColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int BMD_YEAR {
                get {
                    try {
                        return ((int)(this[this.tableBUDGET_DAYS.BMD_YEARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BMD_YEAR\' in table \'BUDGET_DAYS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_DAYS.BMD_YEARColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int BMD_MONTH {
                get {
                    try {
                        return ((int)(this[this.tableBUDGET_DAYS.BMD_MONTHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BMD_MONTH\' in table \'BUDGET_DAYS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_DAYS.BMD_MONTHColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int BMD_DAY {
                get {
                    try {
                        return ((int)(this[this.tableBUDGET_DAYS.BMD_DAYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BMD_DAY\' in table \'BUDGET_DAYS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_DAYS.BMD_DAYColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public decimal BMD_ALLOCATED_BUDGET {
                get {
                    try {
                        return ((decimal)(this[this.tableBUDGET_DAYS.BMD_ALLOCATED_BUDGETColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BMD_ALLOCATED_BUDGET\' in table \'BUDGET_DAYS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_DAYS.BMD_ALLOCATED_BUDGETColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.DateTime BMD_REG_TIMESTAMP {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableBUDGET_DAYS.BMD_REG_TIMESTAMPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BMD_REG_TIMESTAMP\' in table \'BUDGET_DAYS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_DAYS.BMD_REG_TIMESTAMPColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.DateTime BMD_MOD_TIMESTAMP {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableBUDGET_DAYS.BMD_MOD_TIMESTAMPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BMD_MOD_TIMESTAMP\' in table \'BUDGET_DAYS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_DAYS.BMD_MOD_TIMESTAMPColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long BMD_REG_CM_SEQ {
                get {
                    try {
                        return ((long)(this[this.tableBUDGET_DAYS.BMD_REG_CM_SEQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BMD_REG_CM_SEQ\' in table \'BUDGET_DAYS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_DAYS.BMD_REG_CM_SEQColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int BMD_REG_ADM_SEQ {
                get {
                    try {
                        return ((int)(this[this.tableBUDGET_DAYS.BMD_REG_ADM_SEQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BMD_REG_ADM_SEQ\' in table \'BUDGET_DAYS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_DAYS.BMD_REG_ADM_SEQColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public long BMD_MOD_CM_SEQ {
                get {
                    try {
                        return ((long)(this[this.tableBUDGET_DAYS.BMD_MOD_CM_SEQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BMD_MOD_CM_SEQ\' in table \'BUDGET_DAYS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_DAYS.BMD_MOD_CM_SEQColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public int BMD_MOD_ADM_SEQ {
                get {
                    try {
                        return ((int)(this[this.tableBUDGET_DAYS.BMD_MOD_ADM_SEQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BMD_MOD_ADM_SEQ\' in table \'BUDGET_DAYS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_DAYS.BMD_MOD_ADM_SEQColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool BMD_USED {
                get {
                    try {
                        return ((bool)(this[this.tableBUDGET_DAYS.BMD_USEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BMD_USED\' in table \'BUDGET_DAYS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_DAYS.BMD_USEDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public bool BMD_DELETED {
                get {
                    try {
                        return ((bool)(this[this.tableBUDGET_DAYS.BMD_DELETEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BMD_DELETED\' in table \'BUDGET_DAYS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_DAYS.BMD_DELETEDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string BMD_COMMENT {
                get {
                    try {
                        return ((string)(this[this.tableBUDGET_DAYS.BMD_COMMENTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BMD_COMMENT\' in table \'BUDGET_DAYS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBUDGET_DAYS.BMD_COMMENTColumn] = value;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public class BUDGET_DAYSRowChangeEvent : global::System.EventArgs {

            private BUDGET_DAYSRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public BUDGET_DAYSRowChangeEvent(BUDGET_DAYSRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public BUDGET_DAYSRow Row {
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
