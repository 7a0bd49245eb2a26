/*
 * A serializable typed DataSet that holds four named tables; one defines three string columns and
 * the other three start without columns. Its constructor creates and registers the tables inside
 * BeginInit and EndInit, and the properties return fields that point at those tables. Clone and
 * the tables' serialization constructors rebuild the structure through the base classes and then
 * call InitVars, so each cached table and column field points at the new instance's objects. Each
 * table overrides NewRowFromBuilder and GetRowType, so rows made through it are of that table's
 * own row class.
 */
namespace ChurchWebServiceOldLibary.ServiceReference_CMS {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("CMS_INFO_DATA")]
    public partial class CMS_INFO_DATA : global::System.Data.DataSet {
        
        /// <summary>
        /// Cached table returned by CUSTOMER_MEMBER; set in InitClass and set again by InitVars
        /// after Clone.
        /// </summary>
        private CUSTOMER_MEMBERDataTable tableCUSTOMER_MEMBER;
        
        /// <summary>
        /// Cached Message_Sender table, kept in step with Tables by InitClass and InitVars.
        /// </summary>
        private Message_SenderDataTable tableMessage_Sender;
        
        /// <summary>
        /// Cached Message_History table; like the others, it must be rebound by InitVars whenever
        /// the tables are rebuilt.
        /// </summary>
        private Message_HistoryDataTable tableMessage_History;
        
        /// <summary>
        /// Cached Message_Charge table, filled by InitClass and rebound by InitVars.
        /// </summary>
        private Message_ChargeDataTable tableMessage_Charge;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public CMS_INFO_DATA() {
            // BeginInit and EndInit bracket table creation, so the set completes initialization
            // only once all four tables are in place.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public CUSTOMER_MEMBERDataTable CUSTOMER_MEMBER {
            get {
                // Returns the cached field rather than looking the table up in Tables, which is
                // why Clone must call InitVars.
                return this.tableCUSTOMER_MEMBER;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public Message_SenderDataTable Message_Sender {
            get {
                // Same cached pattern; InitVars keeps it pointing at this instance's own table.
                return this.tableMessage_Sender;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public Message_HistoryDataTable Message_History {
            get {
                // Returns the field set by InitClass or InitVars, never a fresh lookup.
                return this.tableMessage_History;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public Message_ChargeDataTable Message_Charge {
            get {
                // Cached like the other three table properties.
                return this.tableMessage_Charge;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public override global::System.Data.DataSet Clone() {
            // base.Clone copies the schema without any rows and returns an instance of this type,
            // which the cast relies on.
            CMS_INFO_DATA cln = ((CMS_INFO_DATA)(base.Clone()));
            // Points the cached fields at the clone's own tables; without this, the properties
            // could return tables that are not in the clone.
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        internal void InitVars() {
            // Looked up by exact table name. A set without this table leaves the field null, and
            // the null check then skips column binding.
            this.tableCUSTOMER_MEMBER = ((CUSTOMER_MEMBERDataTable)(base.Tables["CUSTOMER_MEMBER"]));
            if ((this.tableCUSTOMER_MEMBER != null)) {
                // Rebinds the table's own column fields, such as columnC_EMAIL, to the columns it
                // now holds.
                this.tableCUSTOMER_MEMBER.InitVars();
            }
            // Same lookup by name for Message_Sender, with the same null check.
            this.tableMessage_Sender = ((Message_SenderDataTable)(base.Tables["Message_Sender"]));
            if ((this.tableMessage_Sender != null)) {
                this.tableMessage_Sender.InitVars();
            }
            // Message_History is found by name; a missing table leaves the field null.
            this.tableMessage_History = ((Message_HistoryDataTable)(base.Tables["Message_History"]));
            if ((this.tableMessage_History != null)) {
                this.tableMessage_History.InitVars();
            }
            // Last of the four lookups; the order does not matter because each is independent.
            this.tableMessage_Charge = ((Message_ChargeDataTable)(base.Tables["Message_Charge"]));
            if ((this.tableMessage_Charge != null)) {
                this.tableMessage_Charge.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private void InitClass() {
            // DataSetName and Namespace name the root element and the XML namespace when the set
            // is written as XML.
            this.DataSetName = "CMS_INFO_DATA";
            this.Namespace = "http://tempuri.org/CMS_INFO_DATA.xsd";
            // Constraints added to these tables are enforced as rows change.
            this.EnforceConstraints = true;
            // With IncludeSchema, serialization carries the full schema along with the data.
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // Each table is created and then added to Tables under its TableName, which is the
            // name InitVars later looks up.
            this.tableCUSTOMER_MEMBER = new CUSTOMER_MEMBERDataTable();
            base.Tables.Add(this.tableCUSTOMER_MEMBER);
            this.tableMessage_Sender = new Message_SenderDataTable();
            base.Tables.Add(this.tableMessage_Sender);
            this.tableMessage_History = new Message_HistoryDataTable();
            base.Tables.Add(this.tableMessage_History);
            this.tableMessage_Charge = new Message_ChargeDataTable();
            base.Tables.Add(this.tableMessage_Charge);
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class CUSTOMER_MEMBERDataTable : global::System.Data.TypedTableBase<CUSTOMER_MEMBERRow> {
            
            private global::System.Data.DataColumn columnC_EMAIL;
            
            private global::System.Data.DataColumn columnC_PASSWD;
            
            private global::System.Data.DataColumn columnC_IP;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public CUSTOMER_MEMBERDataTable() {
                // TableName is set before InitClass, so the name the set looks up is fixed before
                // any column exists.
                this.TableName = "CUSTOMER_MEMBER";
                // BeginInit and EndInit bracket column creation the same way the set brackets its
                // tables.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected CUSTOMER_MEMBERDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // base(info, context) restores the columns from the serialized data, so only the
                // fields are rebound here; InitClass is not called because the columns already
                // exist.
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                // base.Clone builds the copy through CreateInstance and copies the columns;
                // InitVars then binds the copy's column fields.
                CUSTOMER_MEMBERDataTable cln = ((CUSTOMER_MEMBERDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                // Must return exactly this type, because Clone casts the result to it.
                return new CUSTOMER_MEMBERDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                // A column missing by that name leaves its field null rather than throwing.
                this.columnC_EMAIL = base.Columns["C_EMAIL"];
                this.columnC_PASSWD = base.Columns["C_PASSWD"];
                this.columnC_IP = base.Columns["C_IP"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                // Each column holds strings, allows DBNull by default, and is written as an XML
                // element.
                this.columnC_EMAIL = new global::System.Data.DataColumn("C_EMAIL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC_EMAIL);
                this.columnC_PASSWD = new global::System.Data.DataColumn("C_PASSWD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC_PASSWD);
                this.columnC_IP = new global::System.Data.DataColumn("C_IP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC_IP);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Used for NewRow and when rows are loaded, so every row in this table is a
                // CUSTOMER_MEMBERRow.
                return new CUSTOMER_MEMBERRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                // Must agree with NewRowFromBuilder, because the table uses this type for its
                // typed row arrays.
                return typeof(CUSTOMER_MEMBERRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class Message_SenderDataTable : global::System.Data.TypedTableBase<Message_SenderRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public Message_SenderDataTable() {
                // This is the name the set's InitVars uses to find the table.
                this.TableName = "Message_Sender";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected Message_SenderDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // Restores whatever columns the serialized data carries, then rebinds fields; this
                // table keeps none.
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                // The copy comes from CreateInstance below, so the cast to this type holds.
                Message_SenderDataTable cln = ((Message_SenderDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                // Returns a new, empty table of this type for Clone and for the base class to
                // fill.
                return new Message_SenderDataTable();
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
                // Makes every row created in this table a Message_SenderRow.
                return new Message_SenderRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                // Kept in agreement with NewRowFromBuilder.
                return typeof(Message_SenderRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class Message_HistoryDataTable : global::System.Data.TypedTableBase<Message_HistoryRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public Message_HistoryDataTable() {
                // Set first so the set's lookup by "Message_History" finds this table.
                this.TableName = "Message_History";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected Message_HistoryDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // The base constructor restores the serialized structure; InitVars has no fields
                // to bind here.
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                // Copies the structure through CreateInstance, then calls InitVars, as the other
                // tables do.
                Message_HistoryDataTable cln = ((Message_HistoryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                // Needed by Clone, which casts the result to Message_HistoryDataTable.
                return new Message_HistoryDataTable();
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
                // Rows made by NewRow or by loading are of class Message_HistoryRow.
                return new Message_HistoryRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                // Reports the same row class as NewRowFromBuilder creates.
                return typeof(Message_HistoryRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class Message_ChargeDataTable : global::System.Data.TypedTableBase<Message_ChargeRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public Message_ChargeDataTable() {
                // The name under which the set registers this table and later finds it again.
                this.TableName = "Message_Charge";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected Message_ChargeDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // Deserialization restores the columns; there are no cached column fields to set.
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                // Clone relies on CreateInstance returning this type before it calls InitVars.
                Message_ChargeDataTable cln = ((Message_ChargeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                // Supplies an empty instance of this table type for copying.
                return new Message_ChargeDataTable();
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
                // Every row this table creates is a Message_ChargeRow.
                return new Message_ChargeRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                // Must name the same class as NewRowFromBuilder.
                return typeof(Message_ChargeRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CUSTOMER_MEMBERRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Internal, so rows of this class come only from CUSTOMER_MEMBERDataTable through
            /// NewRow or loading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal CUSTOMER_MEMBERRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Message_SenderRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Only Message_SenderDataTable creates these, through its NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal Message_SenderRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Message_HistoryRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Built by the table's row builder; values are read through the DataRow indexer by
            /// column name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal Message_HistoryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Message_ChargeRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Internal constructor, so Message_ChargeDataTable's NewRowFromBuilder is the only way
            /// these rows are made.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal Message_ChargeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
    }
}
