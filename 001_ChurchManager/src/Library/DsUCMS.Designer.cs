namespace ChurchManager.Library {
    
    
    public partial class DsUCMS : global::System.Data.DataSet {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public override global::System.Data.DataSet Clone() {
            DsUCMS cln = ((DsUCMS)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["CHRIST_CODE_DEFINE"] != null)) {
                    base.Tables.Add(new CHRIST_CODE_DEFINEDataTable(ds.Tables["CHRIST_CODE_DEFINE"]));
                }
                if ((ds.Tables["FINANCE_IMPORT"] != null)) {
                    base.Tables.Add(new FINANCE_IMPORTDataTable(ds.Tables["FINANCE_IMPORT"]));
                }
                if ((ds.Tables["ORGANIZATION_MASTER"] != null)) {
                    base.Tables.Add(new ORGANIZATION_MASTERDataTable(ds.Tables["ORGANIZATION_MASTER"]));
                }
                if ((ds.Tables["BUDGET_DAYS"] != null)) {
                    base.Tables.Add(new BUDGET_DAYSDataTable(ds.Tables["BUDGET_DAYS"]));
                }
                if ((ds.Tables["BUDGET_MASTER"] != null)) {
                    base.Tables.Add(new BUDGET_MASTERDataTable(ds.Tables["BUDGET_MASTER"]));
                }
                if ((ds.Tables["ORGANIZATION_POSITION"] != null)) {
                    base.Tables.Add(new ORGANIZATION_POSITIONDataTable(ds.Tables["ORGANIZATION_POSITION"]));
                }
                if ((ds.Tables["CHRIST_CODE"] != null)) {
                    base.Tables.Add(new CHRIST_CODEDataTable(ds.Tables["CHRIST_CODE"]));
                }
                if ((ds.Tables["LOCALWORSHIP"] != null)) {
                    base.Tables.Add(new LOCALWORSHIPDataTable(ds.Tables["LOCALWORSHIP"]));
                }
                if ((ds.Tables["CHRIST_DUTY_HISTORY"] != null)) {
                    base.Tables.Add(new CHRIST_DUTY_HISTORYDataTable(ds.Tables["CHRIST_DUTY_HISTORY"]));
                }
                if ((ds.Tables["CHRIST_GRADE_HISTORY"] != null)) {
                    base.Tables.Add(new CHRIST_GRADE_HISTORYDataTable(ds.Tables["CHRIST_GRADE_HISTORY"]));
                }
                if ((ds.Tables["CHRIST_ORGANIZATION_HISTORY"] != null)) {
                    base.Tables.Add(new CHRIST_ORGANIZATION_HISTORYDataTable(ds.Tables["CHRIST_ORGANIZATION_HISTORY"]));
                }
                if ((ds.Tables["CHRIST_ATTEND_HISTORY"] != null)) {
                    base.Tables.Add(new CHRIST_ATTEND_HISTORYDataTable(ds.Tables["CHRIST_ATTEND_HISTORY"]));
                }
                if ((ds.Tables["EX_SUMMARY_ATTEND"] != null)) {
                    base.Tables.Add(new EX_SUMMARY_ATTENDDataTable(ds.Tables["EX_SUMMARY_ATTEND"]));
                }
                if ((ds.Tables["CUSTOMER_MEMBER"] != null)) {
                    base.Tables.Add(new CUSTOMER_MEMBERDataTable(ds.Tables["CUSTOMER_MEMBER"]));
                }
                if ((ds.Tables["EX_UTIL_YEAR"] != null)) {
                    base.Tables.Add(new EX_UTIL_YEARDataTable(ds.Tables["EX_UTIL_YEAR"]));
                }
                if ((ds.Tables["EX_UTIL_HH"] != null)) {
                    base.Tables.Add(new EX_UTIL_HHDataTable(ds.Tables["EX_UTIL_HH"]));
                }
                if ((ds.Tables["EX_UTIL_MM"] != null)) {
                    base.Tables.Add(new EX_UTIL_MMDataTable(ds.Tables["EX_UTIL_MM"]));
                }
                if ((ds.Tables["CUSTOMER_MEMBER_SYSTEM"] != null)) {
                    base.Tables.Add(new CUSTOMER_MEMBER_SYSTEMDataTable(ds.Tables["CUSTOMER_MEMBER_SYSTEM"]));
                }
                if ((ds.Tables["CMS_MSG_CHARGE"] != null)) {
                    base.Tables.Add(new CMS_MSG_CHARGEDataTable(ds.Tables["CMS_MSG_CHARGE"]));
                }
                if ((ds.Tables["MSG_RECIPIENT"] != null)) {
                    base.Tables.Add(new MSG_RECIPIENTDataTable(ds.Tables["MSG_RECIPIENT"]));
                }
                if ((ds.Tables["MINI_CHRIST_MEMBER"] != null)) {
                    base.Tables.Add(new MINI_CHRIST_MEMBERDataTable(ds.Tables["MINI_CHRIST_MEMBER"]));
                }
                if ((ds.Tables["MINI_CHRIST_CODE"] != null)) {
                    base.Tables.Add(new MINI_CHRIST_CODEDataTable(ds.Tables["MINI_CHRIST_CODE"]));
                }
                if ((ds.Tables["CODE_DEFINE"] != null)) {
                    base.Tables.Add(new CODE_DEFINEDataTable(ds.Tables["CODE_DEFINE"]));
                }
                if ((ds.Tables["BUDGET_ACCOUNT"] != null)) {
                    base.Tables.Add(new BUDGET_ACCOUNTDataTable(ds.Tables["BUDGET_ACCOUNT"]));
                }
                if ((ds.Tables["CHRIST_DUTY"] != null)) {
                    base.Tables.Add(new CHRIST_DUTYDataTable(ds.Tables["CHRIST_DUTY"]));
                }
                if ((ds.Tables["CHRIST_GRADE"] != null)) {
                    base.Tables.Add(new CHRIST_GRADEDataTable(ds.Tables["CHRIST_GRADE"]));
                }
                if ((ds.Tables["ORG_DEPART"] != null)) {
                    base.Tables.Add(new ORG_DEPARTDataTable(ds.Tables["ORG_DEPART"]));
                }
                if ((ds.Tables["CHRIST_MEMBER"] != null)) {
                    base.Tables.Add(new CHRIST_MEMBERDataTable(ds.Tables["CHRIST_MEMBER"]));
                }
                if ((ds.Tables["ORG_YEAR"] != null)) {
                    base.Tables.Add(new ORG_YEARDataTable(ds.Tables["ORG_YEAR"]));
                }
                if ((ds.Tables["ORG_MEMBER"] != null)) {
                    base.Tables.Add(new ORG_MEMBERDataTable(ds.Tables["ORG_MEMBER"]));
                }
                if ((ds.Tables["FINANCE_EXPENSE"] != null)) {
                    base.Tables.Add(new FINANCE_EXPENSEDataTable(ds.Tables["FINANCE_EXPENSE"]));
                }
                if ((ds.Tables["FINANCE_ACC_SUM"] != null)) {
                    base.Tables.Add(new FINANCE_ACC_SUMDataTable(ds.Tables["FINANCE_ACC_SUM"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        internal void InitVars(bool initTable) {
            this.tableCHRIST_CODE_DEFINE = ((CHRIST_CODE_DEFINEDataTable)(base.Tables["CHRIST_CODE_DEFINE"]));
            if ((initTable == true)) {
                if ((this.tableCHRIST_CODE_DEFINE != null)) {
                    this.tableCHRIST_CODE_DEFINE.InitVars();
                }
            }
            this.tableFINANCE_IMPORT = ((FINANCE_IMPORTDataTable)(base.Tables["FINANCE_IMPORT"]));
            if ((initTable == true)) {
                if ((this.tableFINANCE_IMPORT != null)) {
                    this.tableFINANCE_IMPORT.InitVars();
                }
            }
            this.tableORGANIZATION_MASTER = ((ORGANIZATION_MASTERDataTable)(base.Tables["ORGANIZATION_MASTER"]));
            if ((initTable == true)) {
                if ((this.tableORGANIZATION_MASTER != null)) {
                    this.tableORGANIZATION_MASTER.InitVars();
                }
            }
            this.tableBUDGET_DAYS = ((BUDGET_DAYSDataTable)(base.Tables["BUDGET_DAYS"]));
            if ((initTable == true)) {
                if ((this.tableBUDGET_DAYS != null)) {
                    this.tableBUDGET_DAYS.InitVars();
                }
            }
            this.tableBUDGET_MASTER = ((BUDGET_MASTERDataTable)(base.Tables["BUDGET_MASTER"]));
            if ((initTable == true)) {
                if ((this.tableBUDGET_MASTER != null)) {
                    this.tableBUDGET_MASTER.InitVars();
                }
            }
            this.tableORGANIZATION_POSITION = ((ORGANIZATION_POSITIONDataTable)(base.Tables["ORGANIZATION_POSITION"]));
            if ((initTable == true)) {
                if ((this.tableORGANIZATION_POSITION != null)) {
                    this.tableORGANIZATION_POSITION.InitVars();
                }
            }
            this.tableCHRIST_CODE = ((CHRIST_CODEDataTable)(base.Tables["CHRIST_CODE"]));
            if ((initTable == true)) {
                if ((this.tableCHRIST_CODE != null)) {
                    this.tableCHRIST_CODE.InitVars();
                }
            }
            this.tableLOCALWORSHIP = ((LOCALWORSHIPDataTable)(base.Tables["LOCALWORSHIP"]));
            if ((initTable == true)) {
                if ((this.tableLOCALWORSHIP != null)) {
                    this.tableLOCALWORSHIP.InitVars();
                }
            }
            this.tableCHRIST_DUTY_HISTORY = ((CHRIST_DUTY_HISTORYDataTable)(base.Tables["CHRIST_DUTY_HISTORY"]));
            if ((initTable == true)) {
                if ((this.tableCHRIST_DUTY_HISTORY != null)) {
                    this.tableCHRIST_DUTY_HISTORY.InitVars();
                }
            }
            this.tableCHRIST_GRADE_HISTORY = ((CHRIST_GRADE_HISTORYDataTable)(base.Tables["CHRIST_GRADE_HISTORY"]));
            if ((initTable == true)) {
                if ((this.tableCHRIST_GRADE_HISTORY != null)) {
                    this.tableCHRIST_GRADE_HISTORY.InitVars();
                }
            }
            this.tableCHRIST_ORGANIZATION_HISTORY = ((CHRIST_ORGANIZATION_HISTORYDataTable)(base.Tables["CHRIST_ORGANIZATION_HISTORY"]));
            if ((initTable == true)) {
                if ((this.tableCHRIST_ORGANIZATION_HISTORY != null)) {
                    this.tableCHRIST_ORGANIZATION_HISTORY.InitVars();
                }
            }
            this.tableCHRIST_ATTEND_HISTORY = ((CHRIST_ATTEND_HISTORYDataTable)(base.Tables["CHRIST_ATTEND_HISTORY"]));
            if ((initTable == true)) {
                if ((this.tableCHRIST_ATTEND_HISTORY != null)) {
                    this.tableCHRIST_ATTEND_HISTORY.InitVars();
                }
            }
            this.tableEX_SUMMARY_ATTEND = ((EX_SUMMARY_ATTENDDataTable)(base.Tables["EX_SUMMARY_ATTEND"]));
            if ((initTable == true)) {
                if ((this.tableEX_SUMMARY_ATTEND != null)) {
                    this.tableEX_SUMMARY_ATTEND.InitVars();
                }
            }
            this.tableCUSTOMER_MEMBER = ((CUSTOMER_MEMBERDataTable)(base.Tables["CUSTOMER_MEMBER"]));
            if ((initTable == true)) {
                if ((this.tableCUSTOMER_MEMBER != null)) {
                    this.tableCUSTOMER_MEMBER.InitVars();
                }
            }
            this.tableEX_UTIL_YEAR = ((EX_UTIL_YEARDataTable)(base.Tables["EX_UTIL_YEAR"]));
            if ((initTable == true)) {
                if ((this.tableEX_UTIL_YEAR != null)) {
                    this.tableEX_UTIL_YEAR.InitVars();
                }
            }
            this.tableEX_UTIL_HH = ((EX_UTIL_HHDataTable)(base.Tables["EX_UTIL_HH"]));
            if ((initTable == true)) {
                if ((this.tableEX_UTIL_HH != null)) {
                    this.tableEX_UTIL_HH.InitVars();
                }
            }
            this.tableEX_UTIL_MM = ((EX_UTIL_MMDataTable)(base.Tables["EX_UTIL_MM"]));
            if ((initTable == true)) {
                if ((this.tableEX_UTIL_MM != null)) {
                    this.tableEX_UTIL_MM.InitVars();
                }
            }
            this.tableCUSTOMER_MEMBER_SYSTEM = ((CUSTOMER_MEMBER_SYSTEMDataTable)(base.Tables["CUSTOMER_MEMBER_SYSTEM"]));
            if ((initTable == true)) {
                if ((this.tableCUSTOMER_MEMBER_SYSTEM != null)) {
                    this.tableCUSTOMER_MEMBER_SYSTEM.InitVars();
                }
            }
            this.tableCMS_MSG_CHARGE = ((CMS_MSG_CHARGEDataTable)(base.Tables["CMS_MSG_CHARGE"]));
            if ((initTable == true)) {
                if ((this.tableCMS_MSG_CHARGE != null)) {
                    this.tableCMS_MSG_CHARGE.InitVars();
                }
            }
            this.tableMSG_RECIPIENT = ((MSG_RECIPIENTDataTable)(base.Tables["MSG_RECIPIENT"]));
            if ((initTable == true)) {
                if ((this.tableMSG_RECIPIENT != null)) {
                    this.tableMSG_RECIPIENT.InitVars();
                }
            }
            this.tableMINI_CHRIST_MEMBER = ((MINI_CHRIST_MEMBERDataTable)(base.Tables["MINI_CHRIST_MEMBER"]));
            if ((initTable == true)) {
                if ((this.tableMINI_CHRIST_MEMBER != null)) {
                    this.tableMINI_CHRIST_MEMBER.InitVars();
                }
            }
            this.tableMINI_CHRIST_CODE = ((MINI_CHRIST_CODEDataTable)(base.Tables["MINI_CHRIST_CODE"]));
            if ((initTable == true)) {
                if ((this.tableMINI_CHRIST_CODE != null)) {
                    this.tableMINI_CHRIST_CODE.InitVars();
                }
            }
            this.tableCODE_DEFINE = ((CODE_DEFINEDataTable)(base.Tables["CODE_DEFINE"]));
            if ((initTable == true)) {
                if ((this.tableCODE_DEFINE != null)) {
                    this.tableCODE_DEFINE.InitVars();
                }
            }
            this.tableBUDGET_ACCOUNT = ((BUDGET_ACCOUNTDataTable)(base.Tables["BUDGET_ACCOUNT"]));
            if ((initTable == true)) {
                if ((this.tableBUDGET_ACCOUNT != null)) {
                    this.tableBUDGET_ACCOUNT.InitVars();
                }
            }
            this.tableCHRIST_DUTY = ((CHRIST_DUTYDataTable)(base.Tables["CHRIST_DUTY"]));
            if ((initTable == true)) {
                if ((this.tableCHRIST_DUTY != null)) {
                    this.tableCHRIST_DUTY.InitVars();
                }
            }
            this.tableCHRIST_GRADE = ((CHRIST_GRADEDataTable)(base.Tables["CHRIST_GRADE"]));
            if ((initTable == true)) {
                if ((this.tableCHRIST_GRADE != null)) {
                    this.tableCHRIST_GRADE.InitVars();
                }
            }
            this.tableORG_DEPART = ((ORG_DEPARTDataTable)(base.Tables["ORG_DEPART"]));
            if ((initTable == true)) {
                if ((this.tableORG_DEPART != null)) {
                    this.tableORG_DEPART.InitVars();
                }
            }
            this.tableCHRIST_MEMBER = ((CHRIST_MEMBERDataTable)(base.Tables["CHRIST_MEMBER"]));
            if ((initTable == true)) {
                if ((this.tableCHRIST_MEMBER != null)) {
                    this.tableCHRIST_MEMBER.InitVars();
                }
            }
            this.tableORG_YEAR = ((ORG_YEARDataTable)(base.Tables["ORG_YEAR"]));
            if ((initTable == true)) {
                if ((this.tableORG_YEAR != null)) {
                    this.tableORG_YEAR.InitVars();
                }
            }
            this.tableORG_MEMBER = ((ORG_MEMBERDataTable)(base.Tables["ORG_MEMBER"]));
            if ((initTable == true)) {
                if ((this.tableORG_MEMBER != null)) {
                    this.tableORG_MEMBER.InitVars();
                }
            }
            this.tableFINANCE_EXPENSE = ((FINANCE_EXPENSEDataTable)(base.Tables["FINANCE_EXPENSE"]));
            if ((initTable == true)) {
                if ((this.tableFINANCE_EXPENSE != null)) {
                    this.tableFINANCE_EXPENSE.InitVars();
                }
            }
            this.tableFINANCE_ACC_SUM = ((FINANCE_ACC_SUMDataTable)(base.Tables["FINANCE_ACC_SUM"]));
            if ((initTable == true)) {
                if ((this.tableFINANCE_ACC_SUM != null)) {
                    this.tableFINANCE_ACC_SUM.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private void InitClass() {
            this.DataSetName = "DsUCMS";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DsUCMS.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableCHRIST_CODE_DEFINE = new CHRIST_CODE_DEFINEDataTable();
            base.Tables.Add(this.tableCHRIST_CODE_DEFINE);
            this.tableFINANCE_IMPORT = new FINANCE_IMPORTDataTable();
            base.Tables.Add(this.tableFINANCE_IMPORT);
            this.tableORGANIZATION_MASTER = new ORGANIZATION_MASTERDataTable();
            base.Tables.Add(this.tableORGANIZATION_MASTER);
            this.tableBUDGET_DAYS = new BUDGET_DAYSDataTable();
            base.Tables.Add(this.tableBUDGET_DAYS);
            this.tableBUDGET_MASTER = new BUDGET_MASTERDataTable();
            base.Tables.Add(this.tableBUDGET_MASTER);
            this.tableORGANIZATION_POSITION = new ORGANIZATION_POSITIONDataTable();
            base.Tables.Add(this.tableORGANIZATION_POSITION);
            this.tableCHRIST_CODE = new CHRIST_CODEDataTable();
            base.Tables.Add(this.tableCHRIST_CODE);
            this.tableLOCALWORSHIP = new LOCALWORSHIPDataTable();
            base.Tables.Add(this.tableLOCALWORSHIP);
            this.tableCHRIST_DUTY_HISTORY = new CHRIST_DUTY_HISTORYDataTable();
            base.Tables.Add(this.tableCHRIST_DUTY_HISTORY);
            this.tableCHRIST_GRADE_HISTORY = new CHRIST_GRADE_HISTORYDataTable();
            base.Tables.Add(this.tableCHRIST_GRADE_HISTORY);
            this.tableCHRIST_ORGANIZATION_HISTORY = new CHRIST_ORGANIZATION_HISTORYDataTable();
            base.Tables.Add(this.tableCHRIST_ORGANIZATION_HISTORY);
            this.tableCHRIST_ATTEND_HISTORY = new CHRIST_ATTEND_HISTORYDataTable();
            base.Tables.Add(this.tableCHRIST_ATTEND_HISTORY);
            this.tableEX_SUMMARY_ATTEND = new EX_SUMMARY_ATTENDDataTable();
            base.Tables.Add(this.tableEX_SUMMARY_ATTEND);
            this.tableCUSTOMER_MEMBER = new CUSTOMER_MEMBERDataTable();
            base.Tables.Add(this.tableCUSTOMER_MEMBER);
            this.tableEX_UTIL_YEAR = new EX_UTIL_YEARDataTable();
            base.Tables.Add(this.tableEX_UTIL_YEAR);
            this.tableEX_UTIL_HH = new EX_UTIL_HHDataTable();
            base.Tables.Add(this.tableEX_UTIL_HH);
            this.tableEX_UTIL_MM = new EX_UTIL_MMDataTable();
            base.Tables.Add(this.tableEX_UTIL_MM);
            this.tableCUSTOMER_MEMBER_SYSTEM = new CUSTOMER_MEMBER_SYSTEMDataTable();
            base.Tables.Add(this.tableCUSTOMER_MEMBER_SYSTEM);
            this.tableCMS_MSG_CHARGE = new CMS_MSG_CHARGEDataTable();
            base.Tables.Add(this.tableCMS_MSG_CHARGE);
            this.tableMSG_RECIPIENT = new MSG_RECIPIENTDataTable();
            base.Tables.Add(this.tableMSG_RECIPIENT);
            this.tableMINI_CHRIST_MEMBER = new MINI_CHRIST_MEMBERDataTable();
            base.Tables.Add(this.tableMINI_CHRIST_MEMBER);
            this.tableMINI_CHRIST_CODE = new MINI_CHRIST_CODEDataTable();
            base.Tables.Add(this.tableMINI_CHRIST_CODE);
            this.tableCODE_DEFINE = new CODE_DEFINEDataTable();
            base.Tables.Add(this.tableCODE_DEFINE);
            this.tableBUDGET_ACCOUNT = new BUDGET_ACCOUNTDataTable();
            base.Tables.Add(this.tableBUDGET_ACCOUNT);
            this.tableCHRIST_DUTY = new CHRIST_DUTYDataTable();
            base.Tables.Add(this.tableCHRIST_DUTY);
            this.tableCHRIST_GRADE = new CHRIST_GRADEDataTable();
            base.Tables.Add(this.tableCHRIST_GRADE);
            this.tableORG_DEPART = new ORG_DEPARTDataTable();
            base.Tables.Add(this.tableORG_DEPART);
            this.tableCHRIST_MEMBER = new CHRIST_MEMBERDataTable();
            base.Tables.Add(this.tableCHRIST_MEMBER);
            this.tableORG_YEAR = new ORG_YEARDataTable();
            base.Tables.Add(this.tableORG_YEAR);
            this.tableORG_MEMBER = new ORG_MEMBERDataTable();
            base.Tables.Add(this.tableORG_MEMBER);
            this.tableFINANCE_EXPENSE = new FINANCE_EXPENSEDataTable();
            base.Tables.Add(this.tableFINANCE_EXPENSE);
            this.tableFINANCE_ACC_SUM = new FINANCE_ACC_SUMDataTable();
            base.Tables.Add(this.tableFINANCE_ACC_SUM);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeCHRIST_CODE_DEFINE() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeFINANCE_IMPORT() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeORGANIZATION_MASTER() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeBUDGET_DAYS() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeBUDGET_MASTER() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeORGANIZATION_POSITION() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeCHRIST_CODE() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeLOCALWORSHIP() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeCHRIST_DUTY_HISTORY() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeCHRIST_GRADE_HISTORY() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeCHRIST_ORGANIZATION_HISTORY() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeCHRIST_ATTEND_HISTORY() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeEX_SUMMARY_ATTEND() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeCUSTOMER_MEMBER() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeEX_UTIL_YEAR() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeEX_UTIL_HH() {
            return false;
        }
    }
}
