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

        private CHRIST_CODE_DEFINEDataTable tableCHRIST_CODE_DEFINE;

        private FINANCE_IMPORTDataTable tableFINANCE_IMPORT;

        private ORGANIZATION_MASTERDataTable tableORGANIZATION_MASTER;

        private BUDGET_DAYSDataTable tableBUDGET_DAYS;

        private BUDGET_MASTERDataTable tableBUDGET_MASTER;

        private ORGANIZATION_POSITIONDataTable tableORGANIZATION_POSITION;

        private CHRIST_CODEDataTable tableCHRIST_CODE;

        private LOCALWORSHIPDataTable tableLOCALWORSHIP;

        private CHRIST_DUTY_HISTORYDataTable tableCHRIST_DUTY_HISTORY;

        private CHRIST_GRADE_HISTORYDataTable tableCHRIST_GRADE_HISTORY;

        private CHRIST_ORGANIZATION_HISTORYDataTable tableCHRIST_ORGANIZATION_HISTORY;

        private CHRIST_ATTEND_HISTORYDataTable tableCHRIST_ATTEND_HISTORY;

        private EX_SUMMARY_ATTENDDataTable tableEX_SUMMARY_ATTEND;

        private CUSTOMER_MEMBERDataTable tableCUSTOMER_MEMBER;

        private EX_UTIL_YEARDataTable tableEX_UTIL_YEAR;

        private EX_UTIL_HHDataTable tableEX_UTIL_HH;

        private EX_UTIL_MMDataTable tableEX_UTIL_MM;

        private CUSTOMER_MEMBER_SYSTEMDataTable tableCUSTOMER_MEMBER_SYSTEM;

        private CMS_MSG_CHARGEDataTable tableCMS_MSG_CHARGE;

        private MSG_RECIPIENTDataTable tableMSG_RECIPIENT;

        private MINI_CHRIST_MEMBERDataTable tableMINI_CHRIST_MEMBER;

        private MINI_CHRIST_CODEDataTable tableMINI_CHRIST_CODE;

        private CODE_DEFINEDataTable tableCODE_DEFINE;

        private BUDGET_ACCOUNTDataTable tableBUDGET_ACCOUNT;

        private CHRIST_DUTYDataTable tableCHRIST_DUTY;

        private CHRIST_GRADEDataTable tableCHRIST_GRADE;

        private ORG_DEPARTDataTable tableORG_DEPART;

        private CHRIST_MEMBERDataTable tableCHRIST_MEMBER;

        private ORG_YEARDataTable tableORG_YEAR;

        private ORG_MEMBERDataTable tableORG_MEMBER;

        private FINANCE_EXPENSEDataTable tableFINANCE_EXPENSE;

        private FINANCE_ACC_SUMDataTable tableFINANCE_ACC_SUM;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public DsUCMS() {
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
        public CHRIST_CODE_DEFINEDataTable CHRIST_CODE_DEFINE {
            get {
                return this.tableCHRIST_CODE_DEFINE;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public FINANCE_IMPORTDataTable FINANCE_IMPORT {
            get {
                return this.tableFINANCE_IMPORT;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ORGANIZATION_MASTERDataTable ORGANIZATION_MASTER {
            get {
                return this.tableORGANIZATION_MASTER;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public BUDGET_DAYSDataTable BUDGET_DAYS {
            get {
                return this.tableBUDGET_DAYS;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public BUDGET_MASTERDataTable BUDGET_MASTER {
            get {
                return this.tableBUDGET_MASTER;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ORGANIZATION_POSITIONDataTable ORGANIZATION_POSITION {
            get {
                return this.tableORGANIZATION_POSITION;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CHRIST_CODEDataTable CHRIST_CODE {
            get {
                return this.tableCHRIST_CODE;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public LOCALWORSHIPDataTable LOCALWORSHIP {
            get {
                return this.tableLOCALWORSHIP;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CHRIST_DUTY_HISTORYDataTable CHRIST_DUTY_HISTORY {
            get {
                return this.tableCHRIST_DUTY_HISTORY;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CHRIST_GRADE_HISTORYDataTable CHRIST_GRADE_HISTORY {
            get {
                return this.tableCHRIST_GRADE_HISTORY;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CHRIST_ORGANIZATION_HISTORYDataTable CHRIST_ORGANIZATION_HISTORY {
            get {
                return this.tableCHRIST_ORGANIZATION_HISTORY;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CHRIST_ATTEND_HISTORYDataTable CHRIST_ATTEND_HISTORY {
            get {
                return this.tableCHRIST_ATTEND_HISTORY;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public EX_SUMMARY_ATTENDDataTable EX_SUMMARY_ATTEND {
            get {
                return this.tableEX_SUMMARY_ATTEND;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CUSTOMER_MEMBERDataTable CUSTOMER_MEMBER {
            get {
                return this.tableCUSTOMER_MEMBER;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public EX_UTIL_YEARDataTable EX_UTIL_YEAR {
            get {
                return this.tableEX_UTIL_YEAR;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public EX_UTIL_HHDataTable EX_UTIL_HH {
            get {
                return this.tableEX_UTIL_HH;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public EX_UTIL_MMDataTable EX_UTIL_MM {
            get {
                return this.tableEX_UTIL_MM;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CUSTOMER_MEMBER_SYSTEMDataTable CUSTOMER_MEMBER_SYSTEM {
            get {
                return this.tableCUSTOMER_MEMBER_SYSTEM;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CMS_MSG_CHARGEDataTable CMS_MSG_CHARGE {
            get {
                return this.tableCMS_MSG_CHARGE;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public MSG_RECIPIENTDataTable MSG_RECIPIENT {
            get {
                return this.tableMSG_RECIPIENT;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public MINI_CHRIST_MEMBERDataTable MINI_CHRIST_MEMBER {
            get {
                return this.tableMINI_CHRIST_MEMBER;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public MINI_CHRIST_CODEDataTable MINI_CHRIST_CODE {
            get {
                return this.tableMINI_CHRIST_CODE;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CODE_DEFINEDataTable CODE_DEFINE {
            get {
                return this.tableCODE_DEFINE;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public BUDGET_ACCOUNTDataTable BUDGET_ACCOUNT {
            get {
                return this.tableBUDGET_ACCOUNT;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CHRIST_DUTYDataTable CHRIST_DUTY {
            get {
                return this.tableCHRIST_DUTY;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CHRIST_GRADEDataTable CHRIST_GRADE {
            get {
                return this.tableCHRIST_GRADE;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ORG_DEPARTDataTable ORG_DEPART {
            get {
                return this.tableORG_DEPART;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CHRIST_MEMBERDataTable CHRIST_MEMBER {
            get {
                return this.tableCHRIST_MEMBER;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ORG_YEARDataTable ORG_YEAR {
            get {
                return this.tableORG_YEAR;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ORG_MEMBERDataTable ORG_MEMBER {
            get {
                return this.tableORG_MEMBER;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public FINANCE_EXPENSEDataTable FINANCE_EXPENSE {
            get {
                return this.tableFINANCE_EXPENSE;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public FINANCE_ACC_SUMDataTable FINANCE_ACC_SUM {
            get {
                return this.tableFINANCE_ACC_SUM;
            }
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
        public partial class CHRIST_CODE_DEFINEDataTable : global::System.Data.TypedTableBase<CHRIST_CODE_DEFINERow> {
            private global::System.Data.DataColumn columnCCD_CAN_ADD_CODE_DATA;

            private global::System.Data.DataColumn columnCCD_CAN_DELETE;

            private global::System.Data.DataColumn columnCCD_CAN_MODY;

            private global::System.Data.DataColumn columnCCD_CAN_MODY_CODE;

            private global::System.Data.DataColumn columnCCD_CAN_MODY_TEXT;

            private global::System.Data.DataColumn columnCCD_CAN_MODY_VALUE;

            private global::System.Data.DataColumn columnCCD_CAN_PDELETE;

            private global::System.Data.DataColumn columnCCD_CAN_SORT_DATA;

            private global::System.Data.DataColumn columnCCD_CAN_USED;

            private global::System.Data.DataColumn columnCCD_CAN_VIEW_CODE;

            private global::System.Data.DataColumn columnCCD_CAN_VIEW_VALUE;

            private global::System.Data.DataColumn columnCCD_CD_TO_PARENT_CD_SEQ;

            private global::System.Data.DataColumn columnCCD_PARENT_CCD_SEQ;

            private global::System.Data.DataColumn columnCCD_SHOW_MANAGE;

            private global::System.Data.DataColumn columnCCD_TREE_DEPTH;

            private global::System.Data.DataColumn columnCCD_USE_D1;

            private global::System.Data.DataColumn columnCCD_USE_D2;

            private global::System.Data.DataColumn columnCCD_USE_D3;

            private global::System.Data.DataColumn columnCCD_USING_YEAR;

            private global::System.Data.DataColumn columnCDD_CODE;

            private global::System.Data.DataColumn columnCDD_DELETED;

            private global::System.Data.DataColumn columnCDD_MAX_DEPTH;

            private global::System.Data.DataColumn columnCDD_SEQ;

            private global::System.Data.DataColumn columnCDD_SORT_NO;

            private global::System.Data.DataColumn columnCDD_TABLE_NAME;

            private global::System.Data.DataColumn columnCDD_TEXT;

            private global::System.Data.DataColumn columnCDD_TYPE;

            private global::System.Data.DataColumn columnCDD_USED;

            private global::System.Data.DataColumn columnCDD_VALUE;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public CHRIST_CODE_DEFINEDataTable() {
                this.TableName = "CHRIST_CODE_DEFINE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal CHRIST_CODE_DEFINEDataTable(global::System.Data.DataTable table) {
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
            public override global::System.Data.DataTable Clone() {
                CHRIST_CODE_DEFINEDataTable cln = ((CHRIST_CODE_DEFINEDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CHRIST_CODE_DEFINEDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnCCD_CAN_ADD_CODE_DATA = base.Columns["CCD_CAN_ADD_CODE_DATA"];
                this.columnCCD_CAN_DELETE = base.Columns["CCD_CAN_DELETE"];
                this.columnCCD_CAN_MODY = base.Columns["CCD_CAN_MODY"];
                this.columnCCD_CAN_MODY_CODE = base.Columns["CCD_CAN_MODY_CODE"];
                this.columnCCD_CAN_MODY_TEXT = base.Columns["CCD_CAN_MODY_TEXT"];
                this.columnCCD_CAN_MODY_VALUE = base.Columns["CCD_CAN_MODY_VALUE"];
                this.columnCCD_CAN_PDELETE = base.Columns["CCD_CAN_PDELETE"];
                this.columnCCD_CAN_SORT_DATA = base.Columns["CCD_CAN_SORT_DATA"];
                this.columnCCD_CAN_USED = base.Columns["CCD_CAN_USED"];
                this.columnCCD_CAN_VIEW_CODE = base.Columns["CCD_CAN_VIEW_CODE"];
                this.columnCCD_CAN_VIEW_VALUE = base.Columns["CCD_CAN_VIEW_VALUE"];
                this.columnCCD_CD_TO_PARENT_CD_SEQ = base.Columns["CCD_CD_TO_PARENT_CD_SEQ"];
                this.columnCCD_PARENT_CCD_SEQ = base.Columns["CCD_PARENT_CCD_SEQ"];
                this.columnCCD_SHOW_MANAGE = base.Columns["CCD_SHOW_MANAGE"];
                this.columnCCD_TREE_DEPTH = base.Columns["CCD_TREE_DEPTH"];
                this.columnCCD_USE_D1 = base.Columns["CCD_USE_D1"];
                this.columnCCD_USE_D2 = base.Columns["CCD_USE_D2"];
                this.columnCCD_USE_D3 = base.Columns["CCD_USE_D3"];
                this.columnCCD_USING_YEAR = base.Columns["CCD_USING_YEAR"];
                this.columnCDD_CODE = base.Columns["CDD_CODE"];
                this.columnCDD_DELETED = base.Columns["CDD_DELETED"];
                this.columnCDD_MAX_DEPTH = base.Columns["CDD_MAX_DEPTH"];
                this.columnCDD_SEQ = base.Columns["CDD_SEQ"];
                this.columnCDD_SORT_NO = base.Columns["CDD_SORT_NO"];
                this.columnCDD_TABLE_NAME = base.Columns["CDD_TABLE_NAME"];
                this.columnCDD_TEXT = base.Columns["CDD_TEXT"];
                this.columnCDD_TYPE = base.Columns["CDD_TYPE"];
                this.columnCDD_USED = base.Columns["CDD_USED"];
                this.columnCDD_VALUE = base.Columns["CDD_VALUE"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnCCD_CAN_ADD_CODE_DATA = new global::System.Data.DataColumn("CCD_CAN_ADD_CODE_DATA", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCCD_CAN_ADD_CODE_DATA);
                this.columnCCD_CAN_DELETE = new global::System.Data.DataColumn("CCD_CAN_DELETE", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCCD_CAN_DELETE);
                this.columnCCD_CAN_MODY = new global::System.Data.DataColumn("CCD_CAN_MODY", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCCD_CAN_MODY);
                this.columnCCD_CAN_MODY_CODE = new global::System.Data.DataColumn("CCD_CAN_MODY_CODE", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCCD_CAN_MODY_CODE);
                this.columnCCD_CAN_MODY_TEXT = new global::System.Data.DataColumn("CCD_CAN_MODY_TEXT", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCCD_CAN_MODY_TEXT);
                this.columnCCD_CAN_MODY_VALUE = new global::System.Data.DataColumn("CCD_CAN_MODY_VALUE", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCCD_CAN_MODY_VALUE);
                this.columnCCD_CAN_PDELETE = new global::System.Data.DataColumn("CCD_CAN_PDELETE", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCCD_CAN_PDELETE);
                this.columnCCD_CAN_SORT_DATA = new global::System.Data.DataColumn("CCD_CAN_SORT_DATA", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCCD_CAN_SORT_DATA);
                this.columnCCD_CAN_USED = new global::System.Data.DataColumn("CCD_CAN_USED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCCD_CAN_USED);
                this.columnCCD_CAN_VIEW_CODE = new global::System.Data.DataColumn("CCD_CAN_VIEW_CODE", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCCD_CAN_VIEW_CODE);
                this.columnCCD_CAN_VIEW_VALUE = new global::System.Data.DataColumn("CCD_CAN_VIEW_VALUE", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCCD_CAN_VIEW_VALUE);
                this.columnCCD_CD_TO_PARENT_CD_SEQ = new global::System.Data.DataColumn("CCD_CD_TO_PARENT_CD_SEQ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCCD_CD_TO_PARENT_CD_SEQ);
                this.columnCCD_PARENT_CCD_SEQ = new global::System.Data.DataColumn("CCD_PARENT_CCD_SEQ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCCD_PARENT_CCD_SEQ);
                this.columnCCD_SHOW_MANAGE = new global::System.Data.DataColumn("CCD_SHOW_MANAGE", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCCD_SHOW_MANAGE);
                this.columnCCD_TREE_DEPTH = new global::System.Data.DataColumn("CCD_TREE_DEPTH", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCCD_TREE_DEPTH);
                this.columnCCD_USE_D1 = new global::System.Data.DataColumn("CCD_USE_D1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCCD_USE_D1);
                this.columnCCD_USE_D2 = new global::System.Data.DataColumn("CCD_USE_D2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCCD_USE_D2);
                this.columnCCD_USE_D3 = new global::System.Data.DataColumn("CCD_USE_D3", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCCD_USE_D3);
                this.columnCCD_USING_YEAR = new global::System.Data.DataColumn("CCD_USING_YEAR", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCCD_USING_YEAR);
                this.columnCDD_CODE = new global::System.Data.DataColumn("CDD_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDD_CODE);
                this.columnCDD_DELETED = new global::System.Data.DataColumn("CDD_DELETED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDD_DELETED);
                this.columnCDD_MAX_DEPTH = new global::System.Data.DataColumn("CDD_MAX_DEPTH", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDD_MAX_DEPTH);
                this.columnCDD_SEQ = new global::System.Data.DataColumn("CDD_SEQ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDD_SEQ);
                this.columnCDD_SORT_NO = new global::System.Data.DataColumn("CDD_SORT_NO", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDD_SORT_NO);
                this.columnCDD_TABLE_NAME = new global::System.Data.DataColumn("CDD_TABLE_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDD_TABLE_NAME);
                this.columnCDD_TEXT = new global::System.Data.DataColumn("CDD_TEXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDD_TEXT);
                this.columnCDD_TYPE = new global::System.Data.DataColumn("CDD_TYPE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDD_TYPE);
                this.columnCDD_USED = new global::System.Data.DataColumn("CDD_USED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDD_USED);
                this.columnCDD_VALUE = new global::System.Data.DataColumn("CDD_VALUE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDD_VALUE);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CHRIST_CODE_DEFINERow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(CHRIST_CODE_DEFINERow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CHRIST_CODE_DEFINERow : global::System.Data.DataRow {

            private CHRIST_CODE_DEFINEDataTable tableCHRIST_CODE_DEFINE;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal CHRIST_CODE_DEFINERow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCHRIST_CODE_DEFINE = ((CHRIST_CODE_DEFINEDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class FINANCE_IMPORTDataTable : global::System.Data.TypedTableBase<FINANCE_IMPORTRow> {
            private global::System.Data.DataColumn columnEXT_FI_ACCOUNT_FULL_TEXT;

            private global::System.Data.DataColumn columnFI_ACCOUNT;

            private global::System.Data.DataColumn columnFI_ACCOUNT_NAME;

            private global::System.Data.DataColumn columnFI_AMOUNT;

            private global::System.Data.DataColumn columnFI_COMMENT;

            private global::System.Data.DataColumn columnFI_COMM_GIFTER;

            private global::System.Data.DataColumn columnFI_DEBTOR_CM_NAME;

            private global::System.Data.DataColumn columnFI_DEBTOR_CM_SEQ;

            private global::System.Data.DataColumn columnFI_DEBTOR_N_NAME;

            private global::System.Data.DataColumn columnFI_DEBTOR_TYPE;

            private global::System.Data.DataColumn columnFI_DEELTED;

            private global::System.Data.DataColumn columnFI_GRID_CHECKED;

            private global::System.Data.DataColumn columnFI_IMPORT_TYPE;

            private global::System.Data.DataColumn columnFI_IN_COUNT;

            private global::System.Data.DataColumn columnFI_IN_DATE;

            private global::System.Data.DataColumn columnFI_MOD_ADM_SEQ;

            private global::System.Data.DataColumn columnFI_MOD_CM_SEQ;

            private global::System.Data.DataColumn columnFI_MOD_TIMESTAMP;

            private global::System.Data.DataColumn columnFI_ORG_SEQ;

            private global::System.Data.DataColumn columnFI_ORG_YEAR;

            private global::System.Data.DataColumn columnFI_PAY_TYPE;

            private global::System.Data.DataColumn columnFI_PAY_TYPE_COMMENT;

            private global::System.Data.DataColumn columnFI_REG_ADM_SEQ;

            private global::System.Data.DataColumn columnFI_REG_CM_SEQ;

            private global::System.Data.DataColumn columnFI_REG_TIMESTAMP;

            private global::System.Data.DataColumn columnFI_SEQ;

            private global::System.Data.DataColumn columnFI_USED;

            private global::System.Data.DataColumn columnFI_VERIFICATION_CM_NAME;

            private global::System.Data.DataColumn columnFI_VERIFICATION_CM_SEQ;

            private global::System.Data.DataColumn columnFI_WORSHIP_NAME;

            private global::System.Data.DataColumn columnFI_WORSHIP_SEQ;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public FINANCE_IMPORTDataTable() {
                this.TableName = "FINANCE_IMPORT";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal FINANCE_IMPORTDataTable(global::System.Data.DataTable table) {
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
            public override global::System.Data.DataTable Clone() {
                FINANCE_IMPORTDataTable cln = ((FINANCE_IMPORTDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new FINANCE_IMPORTDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnEXT_FI_ACCOUNT_FULL_TEXT = base.Columns["EXT_FI_ACCOUNT_FULL_TEXT"];
                this.columnFI_ACCOUNT = base.Columns["FI_ACCOUNT"];
                this.columnFI_ACCOUNT_NAME = base.Columns["FI_ACCOUNT_NAME"];
                this.columnFI_AMOUNT = base.Columns["FI_AMOUNT"];
                this.columnFI_COMMENT = base.Columns["FI_COMMENT"];
                this.columnFI_COMM_GIFTER = base.Columns["FI_COMM_GIFTER"];
                this.columnFI_DEBTOR_CM_NAME = base.Columns["FI_DEBTOR_CM_NAME"];
                this.columnFI_DEBTOR_CM_SEQ = base.Columns["FI_DEBTOR_CM_SEQ"];
                this.columnFI_DEBTOR_N_NAME = base.Columns["FI_DEBTOR_N_NAME"];
                this.columnFI_DEBTOR_TYPE = base.Columns["FI_DEBTOR_TYPE"];
                this.columnFI_DEELTED = base.Columns["FI_DEELTED"];
                this.columnFI_GRID_CHECKED = base.Columns["FI_GRID_CHECKED"];
                this.columnFI_IMPORT_TYPE = base.Columns["FI_IMPORT_TYPE"];
                this.columnFI_IN_COUNT = base.Columns["FI_IN_COUNT"];
                this.columnFI_IN_DATE = base.Columns["FI_IN_DATE"];
                this.columnFI_MOD_ADM_SEQ = base.Columns["FI_MOD_ADM_SEQ"];
                this.columnFI_MOD_CM_SEQ = base.Columns["FI_MOD_CM_SEQ"];
                this.columnFI_MOD_TIMESTAMP = base.Columns["FI_MOD_TIMESTAMP"];
                this.columnFI_ORG_SEQ = base.Columns["FI_ORG_SEQ"];
                this.columnFI_ORG_YEAR = base.Columns["FI_ORG_YEAR"];
                this.columnFI_PAY_TYPE = base.Columns["FI_PAY_TYPE"];
                this.columnFI_PAY_TYPE_COMMENT = base.Columns["FI_PAY_TYPE_COMMENT"];
                this.columnFI_REG_ADM_SEQ = base.Columns["FI_REG_ADM_SEQ"];
                this.columnFI_REG_CM_SEQ = base.Columns["FI_REG_CM_SEQ"];
                this.columnFI_REG_TIMESTAMP = base.Columns["FI_REG_TIMESTAMP"];
                this.columnFI_SEQ = base.Columns["FI_SEQ"];
                this.columnFI_USED = base.Columns["FI_USED"];
                this.columnFI_VERIFICATION_CM_NAME = base.Columns["FI_VERIFICATION_CM_NAME"];
                this.columnFI_VERIFICATION_CM_SEQ = base.Columns["FI_VERIFICATION_CM_SEQ"];
                this.columnFI_WORSHIP_NAME = base.Columns["FI_WORSHIP_NAME"];
                this.columnFI_WORSHIP_SEQ = base.Columns["FI_WORSHIP_SEQ"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnEXT_FI_ACCOUNT_FULL_TEXT = new global::System.Data.DataColumn("EXT_FI_ACCOUNT_FULL_TEXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_FI_ACCOUNT_FULL_TEXT);
                this.columnFI_ACCOUNT = new global::System.Data.DataColumn("FI_ACCOUNT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFI_ACCOUNT);
                this.columnFI_ACCOUNT_NAME = new global::System.Data.DataColumn("FI_ACCOUNT_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFI_ACCOUNT_NAME);
                this.columnFI_AMOUNT = new global::System.Data.DataColumn("FI_AMOUNT", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFI_AMOUNT);
                this.columnFI_COMMENT = new global::System.Data.DataColumn("FI_COMMENT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFI_COMMENT);
                this.columnFI_COMM_GIFTER = new global::System.Data.DataColumn("FI_COMM_GIFTER", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFI_COMM_GIFTER);
                this.columnFI_DEBTOR_CM_NAME = new global::System.Data.DataColumn("FI_DEBTOR_CM_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFI_DEBTOR_CM_NAME);
                this.columnFI_DEBTOR_CM_SEQ = new global::System.Data.DataColumn("FI_DEBTOR_CM_SEQ", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFI_DEBTOR_CM_SEQ);
                this.columnFI_DEBTOR_N_NAME = new global::System.Data.DataColumn("FI_DEBTOR_N_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFI_DEBTOR_N_NAME);
                this.columnFI_DEBTOR_TYPE = new global::System.Data.DataColumn("FI_DEBTOR_TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFI_DEBTOR_TYPE);
                this.columnFI_DEELTED = new global::System.Data.DataColumn("FI_DEELTED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFI_DEELTED);
                this.columnFI_GRID_CHECKED = new global::System.Data.DataColumn("FI_GRID_CHECKED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFI_GRID_CHECKED);
                this.columnFI_IMPORT_TYPE = new global::System.Data.DataColumn("FI_IMPORT_TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFI_IMPORT_TYPE);
                this.columnFI_IN_COUNT = new global::System.Data.DataColumn("FI_IN_COUNT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFI_IN_COUNT);
                this.columnFI_IN_DATE = new global::System.Data.DataColumn("FI_IN_DATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFI_IN_DATE);
                this.columnFI_MOD_ADM_SEQ = new global::System.Data.DataColumn("FI_MOD_ADM_SEQ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFI_MOD_ADM_SEQ);
                this.columnFI_MOD_CM_SEQ = new global::System.Data.DataColumn("FI_MOD_CM_SEQ", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFI_MOD_CM_SEQ);
                this.columnFI_MOD_TIMESTAMP = new global::System.Data.DataColumn("FI_MOD_TIMESTAMP", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFI_MOD_TIMESTAMP);
                this.columnFI_ORG_SEQ = new global::System.Data.DataColumn("FI_ORG_SEQ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFI_ORG_SEQ);
                this.columnFI_ORG_YEAR = new global::System.Data.DataColumn("FI_ORG_YEAR", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFI_ORG_YEAR);
                this.columnFI_PAY_TYPE = new global::System.Data.DataColumn("FI_PAY_TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFI_PAY_TYPE);
                this.columnFI_PAY_TYPE_COMMENT = new global::System.Data.DataColumn("FI_PAY_TYPE_COMMENT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFI_PAY_TYPE_COMMENT);
                this.columnFI_REG_ADM_SEQ = new global::System.Data.DataColumn("FI_REG_ADM_SEQ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFI_REG_ADM_SEQ);
                this.columnFI_REG_CM_SEQ = new global::System.Data.DataColumn("FI_REG_CM_SEQ", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFI_REG_CM_SEQ);
                this.columnFI_REG_TIMESTAMP = new global::System.Data.DataColumn("FI_REG_TIMESTAMP", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFI_REG_TIMESTAMP);
                this.columnFI_SEQ = new global::System.Data.DataColumn("FI_SEQ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFI_SEQ);
                this.columnFI_USED = new global::System.Data.DataColumn("FI_USED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFI_USED);
                this.columnFI_VERIFICATION_CM_NAME = new global::System.Data.DataColumn("FI_VERIFICATION_CM_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFI_VERIFICATION_CM_NAME);
                this.columnFI_VERIFICATION_CM_SEQ = new global::System.Data.DataColumn("FI_VERIFICATION_CM_SEQ", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFI_VERIFICATION_CM_SEQ);
                this.columnFI_WORSHIP_NAME = new global::System.Data.DataColumn("FI_WORSHIP_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFI_WORSHIP_NAME);
                this.columnFI_WORSHIP_SEQ = new global::System.Data.DataColumn("FI_WORSHIP_SEQ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFI_WORSHIP_SEQ);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FINANCE_IMPORTRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(FINANCE_IMPORTRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class FINANCE_IMPORTRow : global::System.Data.DataRow {

            private FINANCE_IMPORTDataTable tableFINANCE_IMPORT;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal FINANCE_IMPORTRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFINANCE_IMPORT = ((FINANCE_IMPORTDataTable)(this.Table));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public delegate void ORGANIZATION_MASTERRowChangeEventHandler(object sender, ORGANIZATION_MASTERRowChangeEvent e);

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public delegate void BUDGET_DAYSRowChangeEventHandler(object sender, BUDGET_DAYSRowChangeEvent e);

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public delegate void BUDGET_MASTERRowChangeEventHandler(object sender, BUDGET_MASTERRowChangeEvent e);

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public delegate void ORGANIZATION_POSITIONRowChangeEventHandler(object sender, ORGANIZATION_POSITIONRowChangeEvent e);

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class CHRIST_CODEDataTable : global::System.Data.TypedTableBase<CHRIST_CODERow> {
            private global::System.Data.DataColumn columnCD_CAN_DELETE;

            private global::System.Data.DataColumn columnCD_CAN_MODY;

            private global::System.Data.DataColumn columnCD_CDD_FK;

            private global::System.Data.DataColumn columnCD_CODE;

            private global::System.Data.DataColumn columnCD_D1;

            private global::System.Data.DataColumn columnCD_D2;

            private global::System.Data.DataColumn columnCD_D3;

            private global::System.Data.DataColumn columnCD_DELETED;

            private global::System.Data.DataColumn columnCD_DONATE;

            private global::System.Data.DataColumn columnCD_MODY_TIMESTAMP;

            private global::System.Data.DataColumn columnCD_OPTION1;

            private global::System.Data.DataColumn columnCD_OPTION1_CNT;

            private global::System.Data.DataColumn columnCD_OPTION1_USE;

            private global::System.Data.DataColumn columnCD_OPTION2;

            private global::System.Data.DataColumn columnCD_OPTION2_CNT;

            private global::System.Data.DataColumn columnCD_OPTION2_USE;

            private global::System.Data.DataColumn columnCD_OPTION3;

            private global::System.Data.DataColumn columnCD_OPTION3_CNT;

            private global::System.Data.DataColumn columnCD_OPTION3_USE;

            private global::System.Data.DataColumn columnCD_PARENT_CD_SEQ;

            private global::System.Data.DataColumn columnCD_REG_TIMESTAMP;

            private global::System.Data.DataColumn columnCD_SEQ;

            private global::System.Data.DataColumn columnCD_SORT_NO;

            private global::System.Data.DataColumn columnCD_SYSTEM;

            private global::System.Data.DataColumn columnCD_TEXT;

            private global::System.Data.DataColumn columnCD_TREE_DEPTH;

            private global::System.Data.DataColumn columnCD_USED;

            private global::System.Data.DataColumn columnCD_USING_YEAR;

            private global::System.Data.DataColumn columnCD_VALUE;

            private global::System.Data.DataColumn columnEXT_CD_D1_SORT;

            private global::System.Data.DataColumn columnEXT_CD_D1_TEXT;

            private global::System.Data.DataColumn columnEXT_CD_D2_SORT;

            private global::System.Data.DataColumn columnEXT_CD_D2_TEXT;

            private global::System.Data.DataColumn columnEXT_CD_D3_SORT;

            private global::System.Data.DataColumn columnEXT_CD_D3_TEXT;

            private global::System.Data.DataColumn columnEXT_CD_TEXT;

            private global::System.Data.DataColumn columnEXT_CHILD_COUNT;

            private global::System.Data.DataColumn columnEXT_GROUP_CNT;

            private global::System.Data.DataColumn columnEXT_TREE_USED;

            private global::System.Data.DataColumn columnCD_NAME;

            private global::System.Data.DataColumn columnCD_TAG;

            private global::System.Data.DataColumn columnCD_ITEM;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public CHRIST_CODEDataTable() {
                this.TableName = "CHRIST_CODE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal CHRIST_CODEDataTable(global::System.Data.DataTable table) {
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
            public override global::System.Data.DataTable Clone() {
                CHRIST_CODEDataTable cln = ((CHRIST_CODEDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CHRIST_CODEDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnCD_CAN_DELETE = base.Columns["CD_CAN_DELETE"];
                this.columnCD_CAN_MODY = base.Columns["CD_CAN_MODY"];
                this.columnCD_CDD_FK = base.Columns["CD_CDD_FK"];
                this.columnCD_CODE = base.Columns["CD_CODE"];
                this.columnCD_D1 = base.Columns["CD_D1"];
                this.columnCD_D2 = base.Columns["CD_D2"];
                this.columnCD_D3 = base.Columns["CD_D3"];
                this.columnCD_DELETED = base.Columns["CD_DELETED"];
                this.columnCD_DONATE = base.Columns["CD_DONATE"];
                this.columnCD_MODY_TIMESTAMP = base.Columns["CD_MODY_TIMESTAMP"];
                this.columnCD_OPTION1 = base.Columns["CD_OPTION1"];
                this.columnCD_OPTION1_CNT = base.Columns["CD_OPTION1_CNT"];
                this.columnCD_OPTION1_USE = base.Columns["CD_OPTION1_USE"];
                this.columnCD_OPTION2 = base.Columns["CD_OPTION2"];
                this.columnCD_OPTION2_CNT = base.Columns["CD_OPTION2_CNT"];
                this.columnCD_OPTION2_USE = base.Columns["CD_OPTION2_USE"];
                this.columnCD_OPTION3 = base.Columns["CD_OPTION3"];
                this.columnCD_OPTION3_CNT = base.Columns["CD_OPTION3_CNT"];
                this.columnCD_OPTION3_USE = base.Columns["CD_OPTION3_USE"];
                this.columnCD_PARENT_CD_SEQ = base.Columns["CD_PARENT_CD_SEQ"];
                this.columnCD_REG_TIMESTAMP = base.Columns["CD_REG_TIMESTAMP"];
                this.columnCD_SEQ = base.Columns["CD_SEQ"];
                this.columnCD_SORT_NO = base.Columns["CD_SORT_NO"];
                this.columnCD_SYSTEM = base.Columns["CD_SYSTEM"];
                this.columnCD_TEXT = base.Columns["CD_TEXT"];
                this.columnCD_TREE_DEPTH = base.Columns["CD_TREE_DEPTH"];
                this.columnCD_USED = base.Columns["CD_USED"];
                this.columnCD_USING_YEAR = base.Columns["CD_USING_YEAR"];
                this.columnCD_VALUE = base.Columns["CD_VALUE"];
                this.columnEXT_CD_D1_SORT = base.Columns["EXT_CD_D1_SORT"];
                this.columnEXT_CD_D1_TEXT = base.Columns["EXT_CD_D1_TEXT"];
                this.columnEXT_CD_D2_SORT = base.Columns["EXT_CD_D2_SORT"];
                this.columnEXT_CD_D2_TEXT = base.Columns["EXT_CD_D2_TEXT"];
                this.columnEXT_CD_D3_SORT = base.Columns["EXT_CD_D3_SORT"];
                this.columnEXT_CD_D3_TEXT = base.Columns["EXT_CD_D3_TEXT"];
                this.columnEXT_CD_TEXT = base.Columns["EXT_CD_TEXT"];
                this.columnEXT_CHILD_COUNT = base.Columns["EXT_CHILD_COUNT"];
                this.columnEXT_GROUP_CNT = base.Columns["EXT_GROUP_CNT"];
                this.columnEXT_TREE_USED = base.Columns["EXT_TREE_USED"];
                this.columnCD_NAME = base.Columns["CD_NAME"];
                this.columnCD_TAG = base.Columns["CD_TAG"];
                this.columnCD_ITEM = base.Columns["CD_ITEM"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnCD_CAN_DELETE = new global::System.Data.DataColumn("CD_CAN_DELETE", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_CAN_DELETE);
                this.columnCD_CAN_MODY = new global::System.Data.DataColumn("CD_CAN_MODY", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_CAN_MODY);
                this.columnCD_CDD_FK = new global::System.Data.DataColumn("CD_CDD_FK", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_CDD_FK);
                this.columnCD_CODE = new global::System.Data.DataColumn("CD_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_CODE);
                this.columnCD_D1 = new global::System.Data.DataColumn("CD_D1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_D1);
                this.columnCD_D2 = new global::System.Data.DataColumn("CD_D2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_D2);
                this.columnCD_D3 = new global::System.Data.DataColumn("CD_D3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_D3);
                this.columnCD_DELETED = new global::System.Data.DataColumn("CD_DELETED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_DELETED);
                this.columnCD_DONATE = new global::System.Data.DataColumn("CD_DONATE", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_DONATE);
                this.columnCD_MODY_TIMESTAMP = new global::System.Data.DataColumn("CD_MODY_TIMESTAMP", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_MODY_TIMESTAMP);
                this.columnCD_OPTION1 = new global::System.Data.DataColumn("CD_OPTION1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_OPTION1);
                this.columnCD_OPTION1_CNT = new global::System.Data.DataColumn("CD_OPTION1_CNT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_OPTION1_CNT);
                this.columnCD_OPTION1_USE = new global::System.Data.DataColumn("CD_OPTION1_USE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_OPTION1_USE);
                this.columnCD_OPTION2 = new global::System.Data.DataColumn("CD_OPTION2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_OPTION2);
                this.columnCD_OPTION2_CNT = new global::System.Data.DataColumn("CD_OPTION2_CNT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_OPTION2_CNT);
                this.columnCD_OPTION2_USE = new global::System.Data.DataColumn("CD_OPTION2_USE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_OPTION2_USE);
                this.columnCD_OPTION3 = new global::System.Data.DataColumn("CD_OPTION3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_OPTION3);
                this.columnCD_OPTION3_CNT = new global::System.Data.DataColumn("CD_OPTION3_CNT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_OPTION3_CNT);
                this.columnCD_OPTION3_USE = new global::System.Data.DataColumn("CD_OPTION3_USE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_OPTION3_USE);
                this.columnCD_PARENT_CD_SEQ = new global::System.Data.DataColumn("CD_PARENT_CD_SEQ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_PARENT_CD_SEQ);
                this.columnCD_REG_TIMESTAMP = new global::System.Data.DataColumn("CD_REG_TIMESTAMP", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_REG_TIMESTAMP);
                this.columnCD_SEQ = new global::System.Data.DataColumn("CD_SEQ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_SEQ);
                this.columnCD_SORT_NO = new global::System.Data.DataColumn("CD_SORT_NO", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_SORT_NO);
                this.columnCD_SYSTEM = new global::System.Data.DataColumn("CD_SYSTEM", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_SYSTEM);
                this.columnCD_TEXT = new global::System.Data.DataColumn("CD_TEXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_TEXT);
                this.columnCD_TREE_DEPTH = new global::System.Data.DataColumn("CD_TREE_DEPTH", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_TREE_DEPTH);
                this.columnCD_USED = new global::System.Data.DataColumn("CD_USED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_USED);
                this.columnCD_USING_YEAR = new global::System.Data.DataColumn("CD_USING_YEAR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_USING_YEAR);
                this.columnCD_VALUE = new global::System.Data.DataColumn("CD_VALUE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_VALUE);
                this.columnEXT_CD_D1_SORT = new global::System.Data.DataColumn("EXT_CD_D1_SORT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_CD_D1_SORT);
                this.columnEXT_CD_D1_TEXT = new global::System.Data.DataColumn("EXT_CD_D1_TEXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_CD_D1_TEXT);
                this.columnEXT_CD_D2_SORT = new global::System.Data.DataColumn("EXT_CD_D2_SORT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_CD_D2_SORT);
                this.columnEXT_CD_D2_TEXT = new global::System.Data.DataColumn("EXT_CD_D2_TEXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_CD_D2_TEXT);
                this.columnEXT_CD_D3_SORT = new global::System.Data.DataColumn("EXT_CD_D3_SORT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_CD_D3_SORT);
                this.columnEXT_CD_D3_TEXT = new global::System.Data.DataColumn("EXT_CD_D3_TEXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_CD_D3_TEXT);
                this.columnEXT_CD_TEXT = new global::System.Data.DataColumn("EXT_CD_TEXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_CD_TEXT);
                this.columnEXT_CHILD_COUNT = new global::System.Data.DataColumn("EXT_CHILD_COUNT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_CHILD_COUNT);
                this.columnEXT_GROUP_CNT = new global::System.Data.DataColumn("EXT_GROUP_CNT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_GROUP_CNT);
                this.columnEXT_TREE_USED = new global::System.Data.DataColumn("EXT_TREE_USED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_TREE_USED);
                this.columnCD_NAME = new global::System.Data.DataColumn("CD_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_NAME);
                this.columnCD_TAG = new global::System.Data.DataColumn("CD_TAG", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_TAG);
                this.columnCD_ITEM = new global::System.Data.DataColumn("CD_ITEM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_ITEM);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CHRIST_CODERow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(CHRIST_CODERow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CHRIST_CODERow : global::System.Data.DataRow {

            private CHRIST_CODEDataTable tableCHRIST_CODE;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal CHRIST_CODERow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCHRIST_CODE = ((CHRIST_CODEDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class LOCALWORSHIPDataTable : global::System.Data.TypedTableBase<LOCALWORSHIPRow> {
            private global::System.Data.DataColumn columnLW_BIBLE1;

            private global::System.Data.DataColumn columnLW_BIBLE1_TXT;

            private global::System.Data.DataColumn columnLW_BIBLE2;

            private global::System.Data.DataColumn columnLW_BIBLE2_TXT;

            private global::System.Data.DataColumn columnLW_BIBLE_F_TXT;

            private global::System.Data.DataColumn columnLW_BIBLE_JANG;

            private global::System.Data.DataColumn columnLW_BIBLE_JUL_E;

            private global::System.Data.DataColumn columnLW_BIBLE_JUL_S;

            private global::System.Data.DataColumn columnLW_CCM;

            private global::System.Data.DataColumn columnLW_CM;

            private global::System.Data.DataColumn columnLW_CM_NAME;

            private global::System.Data.DataColumn columnLW_COMMENT;

            private global::System.Data.DataColumn columnLW_DATE;

            private global::System.Data.DataColumn columnLW_DATE_END;

            private global::System.Data.DataColumn columnLW_DELETED;

            private global::System.Data.DataColumn columnLW_DETAIL;

            private global::System.Data.DataColumn columnLW_GRID_CHECKED;

            private global::System.Data.DataColumn columnLW_LEADER;

            private global::System.Data.DataColumn columnLW_MEMBER;

            private global::System.Data.DataColumn columnLW_MODY_TIMESTAMP;

            private global::System.Data.DataColumn columnLW_NO;

            private global::System.Data.DataColumn columnLW_ORG_CODE;

            private global::System.Data.DataColumn columnLW_ORG_NAME;

            private global::System.Data.DataColumn columnLW_ORG_NAME_TREE;

            private global::System.Data.DataColumn columnLW_ORG_TYPE;

            private global::System.Data.DataColumn columnLW_ORG_YEAR;

            private global::System.Data.DataColumn columnLW_REG_TIMESTAMP;

            private global::System.Data.DataColumn columnLW_REQ_ADDRESS;

            private global::System.Data.DataColumn columnLW_REQ_DATE;

            private global::System.Data.DataColumn columnLW_REQ_TEL;

            private global::System.Data.DataColumn columnLW_REQ_TITLE;

            private global::System.Data.DataColumn columnLW_SECTION;

            private global::System.Data.DataColumn columnLW_SECTION_TXT;

            private global::System.Data.DataColumn columnLW_STATUS;

            private global::System.Data.DataColumn columnLW_STATUS_TXT;

            private global::System.Data.DataColumn columnLW_TITLE;

            private global::System.Data.DataColumn columnLW_TYPE;

            private global::System.Data.DataColumn columnLW_TYPE_TXT;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public LOCALWORSHIPDataTable() {
                this.TableName = "LOCALWORSHIP";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal LOCALWORSHIPDataTable(global::System.Data.DataTable table) {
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
            public override global::System.Data.DataTable Clone() {
                LOCALWORSHIPDataTable cln = ((LOCALWORSHIPDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new LOCALWORSHIPDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnLW_BIBLE1 = base.Columns["LW_BIBLE1"];
                this.columnLW_BIBLE1_TXT = base.Columns["LW_BIBLE1_TXT"];
                this.columnLW_BIBLE2 = base.Columns["LW_BIBLE2"];
                this.columnLW_BIBLE2_TXT = base.Columns["LW_BIBLE2_TXT"];
                this.columnLW_BIBLE_F_TXT = base.Columns["LW_BIBLE_F_TXT"];
                this.columnLW_BIBLE_JANG = base.Columns["LW_BIBLE_JANG"];
                this.columnLW_BIBLE_JUL_E = base.Columns["LW_BIBLE_JUL_E"];
                this.columnLW_BIBLE_JUL_S = base.Columns["LW_BIBLE_JUL_S"];
                this.columnLW_CCM = base.Columns["LW_CCM"];
                this.columnLW_CM = base.Columns["LW_CM"];
                this.columnLW_CM_NAME = base.Columns["LW_CM_NAME"];
                this.columnLW_COMMENT = base.Columns["LW_COMMENT"];
                this.columnLW_DATE = base.Columns["LW_DATE"];
                this.columnLW_DATE_END = base.Columns["LW_DATE_END"];
                this.columnLW_DELETED = base.Columns["LW_DELETED"];
                this.columnLW_DETAIL = base.Columns["LW_DETAIL"];
                this.columnLW_GRID_CHECKED = base.Columns["LW_GRID_CHECKED"];
                this.columnLW_LEADER = base.Columns["LW_LEADER"];
                this.columnLW_MEMBER = base.Columns["LW_MEMBER"];
                this.columnLW_MODY_TIMESTAMP = base.Columns["LW_MODY_TIMESTAMP"];
                this.columnLW_NO = base.Columns["LW_NO"];
                this.columnLW_ORG_CODE = base.Columns["LW_ORG_CODE"];
                this.columnLW_ORG_NAME = base.Columns["LW_ORG_NAME"];
                this.columnLW_ORG_NAME_TREE = base.Columns["LW_ORG_NAME_TREE"];
                this.columnLW_ORG_TYPE = base.Columns["LW_ORG_TYPE"];
                this.columnLW_ORG_YEAR = base.Columns["LW_ORG_YEAR"];
                this.columnLW_REG_TIMESTAMP = base.Columns["LW_REG_TIMESTAMP"];
                this.columnLW_REQ_ADDRESS = base.Columns["LW_REQ_ADDRESS"];
                this.columnLW_REQ_DATE = base.Columns["LW_REQ_DATE"];
                this.columnLW_REQ_TEL = base.Columns["LW_REQ_TEL"];
                this.columnLW_REQ_TITLE = base.Columns["LW_REQ_TITLE"];
                this.columnLW_SECTION = base.Columns["LW_SECTION"];
                this.columnLW_SECTION_TXT = base.Columns["LW_SECTION_TXT"];
                this.columnLW_STATUS = base.Columns["LW_STATUS"];
                this.columnLW_STATUS_TXT = base.Columns["LW_STATUS_TXT"];
                this.columnLW_TITLE = base.Columns["LW_TITLE"];
                this.columnLW_TYPE = base.Columns["LW_TYPE"];
                this.columnLW_TYPE_TXT = base.Columns["LW_TYPE_TXT"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnLW_BIBLE1 = new global::System.Data.DataColumn("LW_BIBLE1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLW_BIBLE1);
                this.columnLW_BIBLE1_TXT = new global::System.Data.DataColumn("LW_BIBLE1_TXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLW_BIBLE1_TXT);
                this.columnLW_BIBLE2 = new global::System.Data.DataColumn("LW_BIBLE2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLW_BIBLE2);
                this.columnLW_BIBLE2_TXT = new global::System.Data.DataColumn("LW_BIBLE2_TXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLW_BIBLE2_TXT);
                this.columnLW_BIBLE_F_TXT = new global::System.Data.DataColumn("LW_BIBLE_F_TXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLW_BIBLE_F_TXT);
                this.columnLW_BIBLE_JANG = new global::System.Data.DataColumn("LW_BIBLE_JANG", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLW_BIBLE_JANG);
                this.columnLW_BIBLE_JUL_E = new global::System.Data.DataColumn("LW_BIBLE_JUL_E", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLW_BIBLE_JUL_E);
                this.columnLW_BIBLE_JUL_S = new global::System.Data.DataColumn("LW_BIBLE_JUL_S", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLW_BIBLE_JUL_S);
                this.columnLW_CCM = new global::System.Data.DataColumn("LW_CCM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLW_CCM);
                this.columnLW_CM = new global::System.Data.DataColumn("LW_CM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLW_CM);
                this.columnLW_CM_NAME = new global::System.Data.DataColumn("LW_CM_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLW_CM_NAME);
                this.columnLW_COMMENT = new global::System.Data.DataColumn("LW_COMMENT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLW_COMMENT);
                this.columnLW_DATE = new global::System.Data.DataColumn("LW_DATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLW_DATE);
                this.columnLW_DATE_END = new global::System.Data.DataColumn("LW_DATE_END", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLW_DATE_END);
                this.columnLW_DELETED = new global::System.Data.DataColumn("LW_DELETED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLW_DELETED);
                this.columnLW_DETAIL = new global::System.Data.DataColumn("LW_DETAIL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLW_DETAIL);
                this.columnLW_GRID_CHECKED = new global::System.Data.DataColumn("LW_GRID_CHECKED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLW_GRID_CHECKED);
                this.columnLW_LEADER = new global::System.Data.DataColumn("LW_LEADER", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLW_LEADER);
                this.columnLW_MEMBER = new global::System.Data.DataColumn("LW_MEMBER", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLW_MEMBER);
                this.columnLW_MODY_TIMESTAMP = new global::System.Data.DataColumn("LW_MODY_TIMESTAMP", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLW_MODY_TIMESTAMP);
                this.columnLW_NO = new global::System.Data.DataColumn("LW_NO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLW_NO);
                this.columnLW_ORG_CODE = new global::System.Data.DataColumn("LW_ORG_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLW_ORG_CODE);
                this.columnLW_ORG_NAME = new global::System.Data.DataColumn("LW_ORG_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLW_ORG_NAME);
                this.columnLW_ORG_NAME_TREE = new global::System.Data.DataColumn("LW_ORG_NAME_TREE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLW_ORG_NAME_TREE);
                this.columnLW_ORG_TYPE = new global::System.Data.DataColumn("LW_ORG_TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLW_ORG_TYPE);
                this.columnLW_ORG_YEAR = new global::System.Data.DataColumn("LW_ORG_YEAR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLW_ORG_YEAR);
                this.columnLW_REG_TIMESTAMP = new global::System.Data.DataColumn("LW_REG_TIMESTAMP", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLW_REG_TIMESTAMP);
                this.columnLW_REQ_ADDRESS = new global::System.Data.DataColumn("LW_REQ_ADDRESS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLW_REQ_ADDRESS);
                this.columnLW_REQ_DATE = new global::System.Data.DataColumn("LW_REQ_DATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLW_REQ_DATE);
                this.columnLW_REQ_TEL = new global::System.Data.DataColumn("LW_REQ_TEL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLW_REQ_TEL);
                this.columnLW_REQ_TITLE = new global::System.Data.DataColumn("LW_REQ_TITLE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLW_REQ_TITLE);
                this.columnLW_SECTION = new global::System.Data.DataColumn("LW_SECTION", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLW_SECTION);
                this.columnLW_SECTION_TXT = new global::System.Data.DataColumn("LW_SECTION_TXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLW_SECTION_TXT);
                this.columnLW_STATUS = new global::System.Data.DataColumn("LW_STATUS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLW_STATUS);
                this.columnLW_STATUS_TXT = new global::System.Data.DataColumn("LW_STATUS_TXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLW_STATUS_TXT);
                this.columnLW_TITLE = new global::System.Data.DataColumn("LW_TITLE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLW_TITLE);
                this.columnLW_TYPE = new global::System.Data.DataColumn("LW_TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLW_TYPE);
                this.columnLW_TYPE_TXT = new global::System.Data.DataColumn("LW_TYPE_TXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLW_TYPE_TXT);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LOCALWORSHIPRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(LOCALWORSHIPRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class LOCALWORSHIPRow : global::System.Data.DataRow {

            private LOCALWORSHIPDataTable tableLOCALWORSHIP;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal LOCALWORSHIPRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLOCALWORSHIP = ((LOCALWORSHIPDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class CHRIST_DUTY_HISTORYDataTable : global::System.Data.TypedTableBase<CHRIST_DUTY_HISTORYRow> {
            private global::System.Data.DataColumn columnCDH_ACCEPT_DATE;

            private global::System.Data.DataColumn columnCDH_ADD_BIG;

            private global::System.Data.DataColumn columnCDH_ADD_BOL1;

            private global::System.Data.DataColumn columnCDH_ADD_BOL2;

            private global::System.Data.DataColumn columnCDH_ADD_INT1;

            private global::System.Data.DataColumn columnCDH_ADD_INT2;

            private global::System.Data.DataColumn columnCDH_ADD_INT3;

            private global::System.Data.DataColumn columnCDH_ADD_VAR1;

            private global::System.Data.DataColumn columnCDH_ADD_VAR2;

            private global::System.Data.DataColumn columnCDH_ADD_VAR3;

            private global::System.Data.DataColumn columnCDH_CHURCH;

            private global::System.Data.DataColumn columnCDH_CHURCH_ID;

            private global::System.Data.DataColumn columnCDH_CM_NAME;

            private global::System.Data.DataColumn columnCDH_CM_SEQ;

            private global::System.Data.DataColumn columnCDH_DELETED;

            private global::System.Data.DataColumn columnCDH_DUTY;

            private global::System.Data.DataColumn columnCDH_DUTY_TXT;

            private global::System.Data.DataColumn columnCDH_GRID_CHECKED;

            private global::System.Data.DataColumn columnCDH_LV_SEQ;

            private global::System.Data.DataColumn columnCDH_MODY_DATETIME;

            private global::System.Data.DataColumn columnCDH_MOD_ADMIN_SEQ;

            private global::System.Data.DataColumn columnCDH_MOD_CM_SEQ;

            private global::System.Data.DataColumn columnCDH_PASTOR;

            private global::System.Data.DataColumn columnCDH_PASTOR_ID;

            private global::System.Data.DataColumn columnCDH_POSITION;

            private global::System.Data.DataColumn columnCDH_POSITION_TXT;

            private global::System.Data.DataColumn columnCDH_REGISTER_DATETIME;

            private global::System.Data.DataColumn columnCDH_REG_ADMIN_SEQ;

            private global::System.Data.DataColumn columnCDH_REG_CM_SEQ;

            private global::System.Data.DataColumn columnCDH_UID;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public CHRIST_DUTY_HISTORYDataTable() {
                this.TableName = "CHRIST_DUTY_HISTORY";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal CHRIST_DUTY_HISTORYDataTable(global::System.Data.DataTable table) {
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
            public override global::System.Data.DataTable Clone() {
                CHRIST_DUTY_HISTORYDataTable cln = ((CHRIST_DUTY_HISTORYDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CHRIST_DUTY_HISTORYDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnCDH_ACCEPT_DATE = base.Columns["CDH_ACCEPT_DATE"];
                this.columnCDH_ADD_BIG = base.Columns["CDH_ADD_BIG"];
                this.columnCDH_ADD_BOL1 = base.Columns["CDH_ADD_BOL1"];
                this.columnCDH_ADD_BOL2 = base.Columns["CDH_ADD_BOL2"];
                this.columnCDH_ADD_INT1 = base.Columns["CDH_ADD_INT1"];
                this.columnCDH_ADD_INT2 = base.Columns["CDH_ADD_INT2"];
                this.columnCDH_ADD_INT3 = base.Columns["CDH_ADD_INT3"];
                this.columnCDH_ADD_VAR1 = base.Columns["CDH_ADD_VAR1"];
                this.columnCDH_ADD_VAR2 = base.Columns["CDH_ADD_VAR2"];
                this.columnCDH_ADD_VAR3 = base.Columns["CDH_ADD_VAR3"];
                this.columnCDH_CHURCH = base.Columns["CDH_CHURCH"];
                this.columnCDH_CHURCH_ID = base.Columns["CDH_CHURCH_ID"];
                this.columnCDH_CM_NAME = base.Columns["CDH_CM_NAME"];
                this.columnCDH_CM_SEQ = base.Columns["CDH_CM_SEQ"];
                this.columnCDH_DELETED = base.Columns["CDH_DELETED"];
                this.columnCDH_DUTY = base.Columns["CDH_DUTY"];
                this.columnCDH_DUTY_TXT = base.Columns["CDH_DUTY_TXT"];
                this.columnCDH_GRID_CHECKED = base.Columns["CDH_GRID_CHECKED"];
                this.columnCDH_LV_SEQ = base.Columns["CDH_LV_SEQ"];
                this.columnCDH_MODY_DATETIME = base.Columns["CDH_MODY_DATETIME"];
                this.columnCDH_MOD_ADMIN_SEQ = base.Columns["CDH_MOD_ADMIN_SEQ"];
                this.columnCDH_MOD_CM_SEQ = base.Columns["CDH_MOD_CM_SEQ"];
                this.columnCDH_PASTOR = base.Columns["CDH_PASTOR"];
                this.columnCDH_PASTOR_ID = base.Columns["CDH_PASTOR_ID"];
                this.columnCDH_POSITION = base.Columns["CDH_POSITION"];
                this.columnCDH_POSITION_TXT = base.Columns["CDH_POSITION_TXT"];
                this.columnCDH_REGISTER_DATETIME = base.Columns["CDH_REGISTER_DATETIME"];
                this.columnCDH_REG_ADMIN_SEQ = base.Columns["CDH_REG_ADMIN_SEQ"];
                this.columnCDH_REG_CM_SEQ = base.Columns["CDH_REG_CM_SEQ"];
                this.columnCDH_UID = base.Columns["CDH_UID"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnCDH_ACCEPT_DATE = new global::System.Data.DataColumn("CDH_ACCEPT_DATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDH_ACCEPT_DATE);
                this.columnCDH_ADD_BIG = new global::System.Data.DataColumn("CDH_ADD_BIG", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDH_ADD_BIG);
                this.columnCDH_ADD_BOL1 = new global::System.Data.DataColumn("CDH_ADD_BOL1", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDH_ADD_BOL1);
                this.columnCDH_ADD_BOL2 = new global::System.Data.DataColumn("CDH_ADD_BOL2", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDH_ADD_BOL2);
                this.columnCDH_ADD_INT1 = new global::System.Data.DataColumn("CDH_ADD_INT1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDH_ADD_INT1);
                this.columnCDH_ADD_INT2 = new global::System.Data.DataColumn("CDH_ADD_INT2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDH_ADD_INT2);
                this.columnCDH_ADD_INT3 = new global::System.Data.DataColumn("CDH_ADD_INT3", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDH_ADD_INT3);
                this.columnCDH_ADD_VAR1 = new global::System.Data.DataColumn("CDH_ADD_VAR1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDH_ADD_VAR1);
                this.columnCDH_ADD_VAR2 = new global::System.Data.DataColumn("CDH_ADD_VAR2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDH_ADD_VAR2);
                this.columnCDH_ADD_VAR3 = new global::System.Data.DataColumn("CDH_ADD_VAR3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDH_ADD_VAR3);
                this.columnCDH_CHURCH = new global::System.Data.DataColumn("CDH_CHURCH", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDH_CHURCH);
                this.columnCDH_CHURCH_ID = new global::System.Data.DataColumn("CDH_CHURCH_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDH_CHURCH_ID);
                this.columnCDH_CM_NAME = new global::System.Data.DataColumn("CDH_CM_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDH_CM_NAME);
                this.columnCDH_CM_SEQ = new global::System.Data.DataColumn("CDH_CM_SEQ", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDH_CM_SEQ);
                this.columnCDH_DELETED = new global::System.Data.DataColumn("CDH_DELETED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDH_DELETED);
                this.columnCDH_DUTY = new global::System.Data.DataColumn("CDH_DUTY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDH_DUTY);
                this.columnCDH_DUTY_TXT = new global::System.Data.DataColumn("CDH_DUTY_TXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDH_DUTY_TXT);
                this.columnCDH_GRID_CHECKED = new global::System.Data.DataColumn("CDH_GRID_CHECKED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDH_GRID_CHECKED);
                this.columnCDH_LV_SEQ = new global::System.Data.DataColumn("CDH_LV_SEQ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDH_LV_SEQ);
                this.columnCDH_MODY_DATETIME = new global::System.Data.DataColumn("CDH_MODY_DATETIME", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDH_MODY_DATETIME);
                this.columnCDH_MOD_ADMIN_SEQ = new global::System.Data.DataColumn("CDH_MOD_ADMIN_SEQ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDH_MOD_ADMIN_SEQ);
                this.columnCDH_MOD_CM_SEQ = new global::System.Data.DataColumn("CDH_MOD_CM_SEQ", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDH_MOD_CM_SEQ);
                this.columnCDH_PASTOR = new global::System.Data.DataColumn("CDH_PASTOR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDH_PASTOR);
                this.columnCDH_PASTOR_ID = new global::System.Data.DataColumn("CDH_PASTOR_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDH_PASTOR_ID);
                this.columnCDH_POSITION = new global::System.Data.DataColumn("CDH_POSITION", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDH_POSITION);
                this.columnCDH_POSITION_TXT = new global::System.Data.DataColumn("CDH_POSITION_TXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDH_POSITION_TXT);
                this.columnCDH_REGISTER_DATETIME = new global::System.Data.DataColumn("CDH_REGISTER_DATETIME", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDH_REGISTER_DATETIME);
                this.columnCDH_REG_ADMIN_SEQ = new global::System.Data.DataColumn("CDH_REG_ADMIN_SEQ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDH_REG_ADMIN_SEQ);
                this.columnCDH_REG_CM_SEQ = new global::System.Data.DataColumn("CDH_REG_CM_SEQ", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDH_REG_CM_SEQ);
                this.columnCDH_UID = new global::System.Data.DataColumn("CDH_UID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDH_UID);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CHRIST_DUTY_HISTORYRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(CHRIST_DUTY_HISTORYRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CHRIST_DUTY_HISTORYRow : global::System.Data.DataRow {

            private CHRIST_DUTY_HISTORYDataTable tableCHRIST_DUTY_HISTORY;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal CHRIST_DUTY_HISTORYRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCHRIST_DUTY_HISTORY = ((CHRIST_DUTY_HISTORYDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class CHRIST_GRADE_HISTORYDataTable : global::System.Data.TypedTableBase<CHRIST_GRADE_HISTORYRow> {
            private global::System.Data.DataColumn columnCGH_ACCEPT_DATE;

            private global::System.Data.DataColumn columnCGH_ADD_BIG;

            private global::System.Data.DataColumn columnCGH_ADD_BOL1;

            private global::System.Data.DataColumn columnCGH_ADD_BOL2;

            private global::System.Data.DataColumn columnCGH_ADD_INT1;

            private global::System.Data.DataColumn columnCGH_ADD_INT2;

            private global::System.Data.DataColumn columnCGH_ADD_INT3;

            private global::System.Data.DataColumn columnCGH_ADD_VAR1;

            private global::System.Data.DataColumn columnCGH_ADD_VAR2;

            private global::System.Data.DataColumn columnCGH_ADD_VAR3;

            private global::System.Data.DataColumn columnCGH_CHURCH;

            private global::System.Data.DataColumn columnCGH_CHURCH_ID;

            private global::System.Data.DataColumn columnCGH_CM_NAME;

            private global::System.Data.DataColumn columnCGH_CM_SEQ;

            private global::System.Data.DataColumn columnCGH_DELETED;

            private global::System.Data.DataColumn columnCGH_GRADE;

            private global::System.Data.DataColumn columnCGH_GRADE_TXT;

            private global::System.Data.DataColumn columnCGH_GRID_CHECKED;

            private global::System.Data.DataColumn columnCGH_LV_SEQ;

            private global::System.Data.DataColumn columnCGH_MODY_DATETIME;

            private global::System.Data.DataColumn columnCGH_MOD_ADMIN_SEQ;

            private global::System.Data.DataColumn columnCGH_MOD_CM_SEQ;

            private global::System.Data.DataColumn columnCGH_PASTOR;

            private global::System.Data.DataColumn columnCGH_PASTOR_ID;

            private global::System.Data.DataColumn columnCGH_REGISTER_DATETIME;

            private global::System.Data.DataColumn columnCGH_REG_ADMIN_SEQ;

            private global::System.Data.DataColumn columnCGH_REG_CM_SEQ;

            private global::System.Data.DataColumn columnCGH_UID;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public CHRIST_GRADE_HISTORYDataTable() {
                this.TableName = "CHRIST_GRADE_HISTORY";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal CHRIST_GRADE_HISTORYDataTable(global::System.Data.DataTable table) {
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
            public override global::System.Data.DataTable Clone() {
                CHRIST_GRADE_HISTORYDataTable cln = ((CHRIST_GRADE_HISTORYDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CHRIST_GRADE_HISTORYDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnCGH_ACCEPT_DATE = base.Columns["CGH_ACCEPT_DATE"];
                this.columnCGH_ADD_BIG = base.Columns["CGH_ADD_BIG"];
                this.columnCGH_ADD_BOL1 = base.Columns["CGH_ADD_BOL1"];
                this.columnCGH_ADD_BOL2 = base.Columns["CGH_ADD_BOL2"];
                this.columnCGH_ADD_INT1 = base.Columns["CGH_ADD_INT1"];
                this.columnCGH_ADD_INT2 = base.Columns["CGH_ADD_INT2"];
                this.columnCGH_ADD_INT3 = base.Columns["CGH_ADD_INT3"];
                this.columnCGH_ADD_VAR1 = base.Columns["CGH_ADD_VAR1"];
                this.columnCGH_ADD_VAR2 = base.Columns["CGH_ADD_VAR2"];
                this.columnCGH_ADD_VAR3 = base.Columns["CGH_ADD_VAR3"];
                this.columnCGH_CHURCH = base.Columns["CGH_CHURCH"];
                this.columnCGH_CHURCH_ID = base.Columns["CGH_CHURCH_ID"];
                this.columnCGH_CM_NAME = base.Columns["CGH_CM_NAME"];
                this.columnCGH_CM_SEQ = base.Columns["CGH_CM_SEQ"];
                this.columnCGH_DELETED = base.Columns["CGH_DELETED"];
                this.columnCGH_GRADE = base.Columns["CGH_GRADE"];
                this.columnCGH_GRADE_TXT = base.Columns["CGH_GRADE_TXT"];
                this.columnCGH_GRID_CHECKED = base.Columns["CGH_GRID_CHECKED"];
                this.columnCGH_LV_SEQ = base.Columns["CGH_LV_SEQ"];
                this.columnCGH_MODY_DATETIME = base.Columns["CGH_MODY_DATETIME"];
                this.columnCGH_MOD_ADMIN_SEQ = base.Columns["CGH_MOD_ADMIN_SEQ"];
                this.columnCGH_MOD_CM_SEQ = base.Columns["CGH_MOD_CM_SEQ"];
                this.columnCGH_PASTOR = base.Columns["CGH_PASTOR"];
                this.columnCGH_PASTOR_ID = base.Columns["CGH_PASTOR_ID"];
                this.columnCGH_REGISTER_DATETIME = base.Columns["CGH_REGISTER_DATETIME"];
                this.columnCGH_REG_ADMIN_SEQ = base.Columns["CGH_REG_ADMIN_SEQ"];
                this.columnCGH_REG_CM_SEQ = base.Columns["CGH_REG_CM_SEQ"];
                this.columnCGH_UID = base.Columns["CGH_UID"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnCGH_ACCEPT_DATE = new global::System.Data.DataColumn("CGH_ACCEPT_DATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGH_ACCEPT_DATE);
                this.columnCGH_ADD_BIG = new global::System.Data.DataColumn("CGH_ADD_BIG", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGH_ADD_BIG);
                this.columnCGH_ADD_BOL1 = new global::System.Data.DataColumn("CGH_ADD_BOL1", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGH_ADD_BOL1);
                this.columnCGH_ADD_BOL2 = new global::System.Data.DataColumn("CGH_ADD_BOL2", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGH_ADD_BOL2);
                this.columnCGH_ADD_INT1 = new global::System.Data.DataColumn("CGH_ADD_INT1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGH_ADD_INT1);
                this.columnCGH_ADD_INT2 = new global::System.Data.DataColumn("CGH_ADD_INT2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGH_ADD_INT2);
                this.columnCGH_ADD_INT3 = new global::System.Data.DataColumn("CGH_ADD_INT3", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGH_ADD_INT3);
                this.columnCGH_ADD_VAR1 = new global::System.Data.DataColumn("CGH_ADD_VAR1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGH_ADD_VAR1);
                this.columnCGH_ADD_VAR2 = new global::System.Data.DataColumn("CGH_ADD_VAR2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGH_ADD_VAR2);
                this.columnCGH_ADD_VAR3 = new global::System.Data.DataColumn("CGH_ADD_VAR3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGH_ADD_VAR3);
                this.columnCGH_CHURCH = new global::System.Data.DataColumn("CGH_CHURCH", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGH_CHURCH);
                this.columnCGH_CHURCH_ID = new global::System.Data.DataColumn("CGH_CHURCH_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGH_CHURCH_ID);
                this.columnCGH_CM_NAME = new global::System.Data.DataColumn("CGH_CM_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGH_CM_NAME);
                this.columnCGH_CM_SEQ = new global::System.Data.DataColumn("CGH_CM_SEQ", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGH_CM_SEQ);
                this.columnCGH_DELETED = new global::System.Data.DataColumn("CGH_DELETED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGH_DELETED);
                this.columnCGH_GRADE = new global::System.Data.DataColumn("CGH_GRADE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGH_GRADE);
                this.columnCGH_GRADE_TXT = new global::System.Data.DataColumn("CGH_GRADE_TXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGH_GRADE_TXT);
                this.columnCGH_GRID_CHECKED = new global::System.Data.DataColumn("CGH_GRID_CHECKED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGH_GRID_CHECKED);
                this.columnCGH_LV_SEQ = new global::System.Data.DataColumn("CGH_LV_SEQ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGH_LV_SEQ);
                this.columnCGH_MODY_DATETIME = new global::System.Data.DataColumn("CGH_MODY_DATETIME", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGH_MODY_DATETIME);
                this.columnCGH_MOD_ADMIN_SEQ = new global::System.Data.DataColumn("CGH_MOD_ADMIN_SEQ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGH_MOD_ADMIN_SEQ);
                this.columnCGH_MOD_CM_SEQ = new global::System.Data.DataColumn("CGH_MOD_CM_SEQ", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGH_MOD_CM_SEQ);
                this.columnCGH_PASTOR = new global::System.Data.DataColumn("CGH_PASTOR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGH_PASTOR);
                this.columnCGH_PASTOR_ID = new global::System.Data.DataColumn("CGH_PASTOR_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGH_PASTOR_ID);
                this.columnCGH_REGISTER_DATETIME = new global::System.Data.DataColumn("CGH_REGISTER_DATETIME", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGH_REGISTER_DATETIME);
                this.columnCGH_REG_ADMIN_SEQ = new global::System.Data.DataColumn("CGH_REG_ADMIN_SEQ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGH_REG_ADMIN_SEQ);
                this.columnCGH_REG_CM_SEQ = new global::System.Data.DataColumn("CGH_REG_CM_SEQ", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGH_REG_CM_SEQ);
                this.columnCGH_UID = new global::System.Data.DataColumn("CGH_UID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGH_UID);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CHRIST_GRADE_HISTORYRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(CHRIST_GRADE_HISTORYRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CHRIST_GRADE_HISTORYRow : global::System.Data.DataRow {

            private CHRIST_GRADE_HISTORYDataTable tableCHRIST_GRADE_HISTORY;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal CHRIST_GRADE_HISTORYRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCHRIST_GRADE_HISTORY = ((CHRIST_GRADE_HISTORYDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class CHRIST_ORGANIZATION_HISTORYDataTable : global::System.Data.TypedTableBase<CHRIST_ORGANIZATION_HISTORYRow> {
            private global::System.Data.DataColumn columnCOH_ACCEPT_DATE;

            private global::System.Data.DataColumn columnCOH_ACCEPT_YEAR;

            private global::System.Data.DataColumn columnCOH_ADD_BIG;

            private global::System.Data.DataColumn columnCOH_ADD_BOL1;

            private global::System.Data.DataColumn columnCOH_ADD_BOL2;

            private global::System.Data.DataColumn columnCOH_ADD_INT1;

            private global::System.Data.DataColumn columnCOH_ADD_INT2;

            private global::System.Data.DataColumn columnCOH_ADD_INT3;

            private global::System.Data.DataColumn columnCOH_ADD_VAR1;

            private global::System.Data.DataColumn columnCOH_ADD_VAR2;

            private global::System.Data.DataColumn columnCOH_ADD_VAR3;

            private global::System.Data.DataColumn columnCOH_CM_ADDRESS;

            private global::System.Data.DataColumn columnCOH_CM_BIRTHDAY;

            private global::System.Data.DataColumn columnCOH_CM_DUTY;

            private global::System.Data.DataColumn columnCOH_CM_GENDER;

            private global::System.Data.DataColumn columnCOH_CM_GRADE;

            private global::System.Data.DataColumn columnCOH_CM_HOLD;

            private global::System.Data.DataColumn columnCOH_CM_HOLD_SEQ;

            private global::System.Data.DataColumn columnCOH_CM_HP;

            private global::System.Data.DataColumn columnCOH_CM_NAME;

            private global::System.Data.DataColumn columnCOH_CM_POSITION;

            private global::System.Data.DataColumn columnCOH_CM_SEQ;

            private global::System.Data.DataColumn columnCOH_COMMENT;

            private global::System.Data.DataColumn columnCOH_DELETED;

            private global::System.Data.DataColumn columnCOH_LV_SEQ;

            private global::System.Data.DataColumn columnCOH_MODY_DATETIME;

            private global::System.Data.DataColumn columnCOH_MOD_ADMIN_SEQ;

            private global::System.Data.DataColumn columnCOH_MOD_CM_SEQ;

            private global::System.Data.DataColumn columnCOH_ORGANIZATION_ID;

            private global::System.Data.DataColumn columnCOH_ORGANIZATION_NAME;

            private global::System.Data.DataColumn columnCOH_POSITION_ID;

            private global::System.Data.DataColumn columnCOH_POSITION_NAME;

            private global::System.Data.DataColumn columnCOH_REGISTER_DATETIME;

            private global::System.Data.DataColumn columnCOH_REG_ADMIN_SEQ;

            private global::System.Data.DataColumn columnCOH_REG_CM_SEQ;

            private global::System.Data.DataColumn columnCOH_SORT_NO;

            private global::System.Data.DataColumn columnCOH_TYPE;

            private global::System.Data.DataColumn columnCOH_TYPE_NAME;

            private global::System.Data.DataColumn columnCO_FAMILY_PARTHER_CM_NAME;

            private global::System.Data.DataColumn columnCO_FAMILY_PARTHER_CM_SEQ;

            private global::System.Data.DataColumn columnOMP_TEXT;

            private global::System.Data.DataColumn columnOM_DEPART_NAME;

            private global::System.Data.DataColumn columnOM_LINK_NAME;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public CHRIST_ORGANIZATION_HISTORYDataTable() {
                this.TableName = "CHRIST_ORGANIZATION_HISTORY";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal CHRIST_ORGANIZATION_HISTORYDataTable(global::System.Data.DataTable table) {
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
            public override global::System.Data.DataTable Clone() {
                CHRIST_ORGANIZATION_HISTORYDataTable cln = ((CHRIST_ORGANIZATION_HISTORYDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CHRIST_ORGANIZATION_HISTORYDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnCOH_ACCEPT_DATE = base.Columns["COH_ACCEPT_DATE"];
                this.columnCOH_ACCEPT_YEAR = base.Columns["COH_ACCEPT_YEAR"];
                this.columnCOH_ADD_BIG = base.Columns["COH_ADD_BIG"];
                this.columnCOH_ADD_BOL1 = base.Columns["COH_ADD_BOL1"];
                this.columnCOH_ADD_BOL2 = base.Columns["COH_ADD_BOL2"];
                this.columnCOH_ADD_INT1 = base.Columns["COH_ADD_INT1"];
                this.columnCOH_ADD_INT2 = base.Columns["COH_ADD_INT2"];
                this.columnCOH_ADD_INT3 = base.Columns["COH_ADD_INT3"];
                this.columnCOH_ADD_VAR1 = base.Columns["COH_ADD_VAR1"];
                this.columnCOH_ADD_VAR2 = base.Columns["COH_ADD_VAR2"];
                this.columnCOH_ADD_VAR3 = base.Columns["COH_ADD_VAR3"];
                this.columnCOH_CM_ADDRESS = base.Columns["COH_CM_ADDRESS"];
                this.columnCOH_CM_BIRTHDAY = base.Columns["COH_CM_BIRTHDAY"];
                this.columnCOH_CM_DUTY = base.Columns["COH_CM_DUTY"];
                this.columnCOH_CM_GENDER = base.Columns["COH_CM_GENDER"];
                this.columnCOH_CM_GRADE = base.Columns["COH_CM_GRADE"];
                this.columnCOH_CM_HOLD = base.Columns["COH_CM_HOLD"];
                this.columnCOH_CM_HOLD_SEQ = base.Columns["COH_CM_HOLD_SEQ"];
                this.columnCOH_CM_HP = base.Columns["COH_CM_HP"];
                this.columnCOH_CM_NAME = base.Columns["COH_CM_NAME"];
                this.columnCOH_CM_POSITION = base.Columns["COH_CM_POSITION"];
                this.columnCOH_CM_SEQ = base.Columns["COH_CM_SEQ"];
                this.columnCOH_COMMENT = base.Columns["COH_COMMENT"];
                this.columnCOH_DELETED = base.Columns["COH_DELETED"];
                this.columnCOH_LV_SEQ = base.Columns["COH_LV_SEQ"];
                this.columnCOH_MODY_DATETIME = base.Columns["COH_MODY_DATETIME"];
                this.columnCOH_MOD_ADMIN_SEQ = base.Columns["COH_MOD_ADMIN_SEQ"];
                this.columnCOH_MOD_CM_SEQ = base.Columns["COH_MOD_CM_SEQ"];
                this.columnCOH_ORGANIZATION_ID = base.Columns["COH_ORGANIZATION_ID"];
                this.columnCOH_ORGANIZATION_NAME = base.Columns["COH_ORGANIZATION_NAME"];
                this.columnCOH_POSITION_ID = base.Columns["COH_POSITION_ID"];
                this.columnCOH_POSITION_NAME = base.Columns["COH_POSITION_NAME"];
                this.columnCOH_REGISTER_DATETIME = base.Columns["COH_REGISTER_DATETIME"];
                this.columnCOH_REG_ADMIN_SEQ = base.Columns["COH_REG_ADMIN_SEQ"];
                this.columnCOH_REG_CM_SEQ = base.Columns["COH_REG_CM_SEQ"];
                this.columnCOH_SORT_NO = base.Columns["COH_SORT_NO"];
                this.columnCOH_TYPE = base.Columns["COH_TYPE"];
                this.columnCOH_TYPE_NAME = base.Columns["COH_TYPE_NAME"];
                this.columnCO_FAMILY_PARTHER_CM_NAME = base.Columns["CO_FAMILY_PARTHER_CM_NAME"];
                this.columnCO_FAMILY_PARTHER_CM_SEQ = base.Columns["CO_FAMILY_PARTHER_CM_SEQ"];
                this.columnOMP_TEXT = base.Columns["OMP_TEXT"];
                this.columnOM_DEPART_NAME = base.Columns["OM_DEPART_NAME"];
                this.columnOM_LINK_NAME = base.Columns["OM_LINK_NAME"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnCOH_ACCEPT_DATE = new global::System.Data.DataColumn("COH_ACCEPT_DATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOH_ACCEPT_DATE);
                this.columnCOH_ACCEPT_YEAR = new global::System.Data.DataColumn("COH_ACCEPT_YEAR", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOH_ACCEPT_YEAR);
                this.columnCOH_ADD_BIG = new global::System.Data.DataColumn("COH_ADD_BIG", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOH_ADD_BIG);
                this.columnCOH_ADD_BOL1 = new global::System.Data.DataColumn("COH_ADD_BOL1", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOH_ADD_BOL1);
                this.columnCOH_ADD_BOL2 = new global::System.Data.DataColumn("COH_ADD_BOL2", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOH_ADD_BOL2);
                this.columnCOH_ADD_INT1 = new global::System.Data.DataColumn("COH_ADD_INT1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOH_ADD_INT1);
                this.columnCOH_ADD_INT2 = new global::System.Data.DataColumn("COH_ADD_INT2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOH_ADD_INT2);
                this.columnCOH_ADD_INT3 = new global::System.Data.DataColumn("COH_ADD_INT3", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOH_ADD_INT3);
                this.columnCOH_ADD_VAR1 = new global::System.Data.DataColumn("COH_ADD_VAR1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOH_ADD_VAR1);
                this.columnCOH_ADD_VAR2 = new global::System.Data.DataColumn("COH_ADD_VAR2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOH_ADD_VAR2);
                this.columnCOH_ADD_VAR3 = new global::System.Data.DataColumn("COH_ADD_VAR3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOH_ADD_VAR3);
                this.columnCOH_CM_ADDRESS = new global::System.Data.DataColumn("COH_CM_ADDRESS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOH_CM_ADDRESS);
                this.columnCOH_CM_BIRTHDAY = new global::System.Data.DataColumn("COH_CM_BIRTHDAY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOH_CM_BIRTHDAY);
                this.columnCOH_CM_DUTY = new global::System.Data.DataColumn("COH_CM_DUTY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOH_CM_DUTY);
                this.columnCOH_CM_GENDER = new global::System.Data.DataColumn("COH_CM_GENDER", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOH_CM_GENDER);
                this.columnCOH_CM_GRADE = new global::System.Data.DataColumn("COH_CM_GRADE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOH_CM_GRADE);
                this.columnCOH_CM_HOLD = new global::System.Data.DataColumn("COH_CM_HOLD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOH_CM_HOLD);
                this.columnCOH_CM_HOLD_SEQ = new global::System.Data.DataColumn("COH_CM_HOLD_SEQ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOH_CM_HOLD_SEQ);
                this.columnCOH_CM_HP = new global::System.Data.DataColumn("COH_CM_HP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOH_CM_HP);
                this.columnCOH_CM_NAME = new global::System.Data.DataColumn("COH_CM_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOH_CM_NAME);
                this.columnCOH_CM_POSITION = new global::System.Data.DataColumn("COH_CM_POSITION", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOH_CM_POSITION);
                this.columnCOH_CM_SEQ = new global::System.Data.DataColumn("COH_CM_SEQ", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOH_CM_SEQ);
                this.columnCOH_COMMENT = new global::System.Data.DataColumn("COH_COMMENT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOH_COMMENT);
                this.columnCOH_DELETED = new global::System.Data.DataColumn("COH_DELETED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOH_DELETED);
                this.columnCOH_LV_SEQ = new global::System.Data.DataColumn("COH_LV_SEQ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOH_LV_SEQ);
                this.columnCOH_MODY_DATETIME = new global::System.Data.DataColumn("COH_MODY_DATETIME", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOH_MODY_DATETIME);
                this.columnCOH_MOD_ADMIN_SEQ = new global::System.Data.DataColumn("COH_MOD_ADMIN_SEQ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOH_MOD_ADMIN_SEQ);
                this.columnCOH_MOD_CM_SEQ = new global::System.Data.DataColumn("COH_MOD_CM_SEQ", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOH_MOD_CM_SEQ);
                this.columnCOH_ORGANIZATION_ID = new global::System.Data.DataColumn("COH_ORGANIZATION_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOH_ORGANIZATION_ID);
                this.columnCOH_ORGANIZATION_NAME = new global::System.Data.DataColumn("COH_ORGANIZATION_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOH_ORGANIZATION_NAME);
                this.columnCOH_POSITION_ID = new global::System.Data.DataColumn("COH_POSITION_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOH_POSITION_ID);
                this.columnCOH_POSITION_NAME = new global::System.Data.DataColumn("COH_POSITION_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOH_POSITION_NAME);
                this.columnCOH_REGISTER_DATETIME = new global::System.Data.DataColumn("COH_REGISTER_DATETIME", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOH_REGISTER_DATETIME);
                this.columnCOH_REG_ADMIN_SEQ = new global::System.Data.DataColumn("COH_REG_ADMIN_SEQ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOH_REG_ADMIN_SEQ);
                this.columnCOH_REG_CM_SEQ = new global::System.Data.DataColumn("COH_REG_CM_SEQ", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOH_REG_CM_SEQ);
                this.columnCOH_SORT_NO = new global::System.Data.DataColumn("COH_SORT_NO", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOH_SORT_NO);
                this.columnCOH_TYPE = new global::System.Data.DataColumn("COH_TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOH_TYPE);
                this.columnCOH_TYPE_NAME = new global::System.Data.DataColumn("COH_TYPE_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOH_TYPE_NAME);
                this.columnCO_FAMILY_PARTHER_CM_NAME = new global::System.Data.DataColumn("CO_FAMILY_PARTHER_CM_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCO_FAMILY_PARTHER_CM_NAME);
                this.columnCO_FAMILY_PARTHER_CM_SEQ = new global::System.Data.DataColumn("CO_FAMILY_PARTHER_CM_SEQ", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCO_FAMILY_PARTHER_CM_SEQ);
                this.columnOMP_TEXT = new global::System.Data.DataColumn("OMP_TEXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOMP_TEXT);
                this.columnOM_DEPART_NAME = new global::System.Data.DataColumn("OM_DEPART_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOM_DEPART_NAME);
                this.columnOM_LINK_NAME = new global::System.Data.DataColumn("OM_LINK_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOM_LINK_NAME);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CHRIST_ORGANIZATION_HISTORYRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(CHRIST_ORGANIZATION_HISTORYRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CHRIST_ORGANIZATION_HISTORYRow : global::System.Data.DataRow {

            private CHRIST_ORGANIZATION_HISTORYDataTable tableCHRIST_ORGANIZATION_HISTORY;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal CHRIST_ORGANIZATION_HISTORYRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCHRIST_ORGANIZATION_HISTORY = ((CHRIST_ORGANIZATION_HISTORYDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class CHRIST_ATTEND_HISTORYDataTable : global::System.Data.TypedTableBase<CHRIST_ATTEND_HISTORYRow> {
            private global::System.Data.DataColumn columnCAH_ACCEPT_DATE;

            private global::System.Data.DataColumn columnCAH_ACCEPT_DAY;

            private global::System.Data.DataColumn columnCAH_ACCEPT_MONTH;

            private global::System.Data.DataColumn columnCAH_ACCEPT_TIME;

            private global::System.Data.DataColumn columnCAH_ACCEPT_WEEKDAY;

            private global::System.Data.DataColumn columnCAH_ACCEPT_YEAR;

            private global::System.Data.DataColumn columnCAH_CHECK_TYPE;

            private global::System.Data.DataColumn columnCAH_CHECK_TYPE_TXT;

            private global::System.Data.DataColumn columnCAH_CHECK_USER;

            private global::System.Data.DataColumn columnCAH_CHECK_USER_TXT;

            private global::System.Data.DataColumn columnCAH_CHK_ATTEND_0;

            private global::System.Data.DataColumn columnCAH_CHK_ATTEND_1;

            private global::System.Data.DataColumn columnCAH_CHK_ATTEND_10;

            private global::System.Data.DataColumn columnCAH_CHK_ATTEND_11;

            private global::System.Data.DataColumn columnCAH_CHK_ATTEND_12;

            private global::System.Data.DataColumn columnCAH_CHK_ATTEND_2;

            private global::System.Data.DataColumn columnCAH_CHK_ATTEND_3;

            private global::System.Data.DataColumn columnCAH_CHK_ATTEND_4;

            private global::System.Data.DataColumn columnCAH_CHK_ATTEND_5;

            private global::System.Data.DataColumn columnCAH_CHK_ATTEND_6;

            private global::System.Data.DataColumn columnCAH_CHK_ATTEND_7;

            private global::System.Data.DataColumn columnCAH_CHK_ATTEND_8;

            private global::System.Data.DataColumn columnCAH_CHK_ATTEND_9;

            private global::System.Data.DataColumn columnCAH_CM_CODE;

            private global::System.Data.DataColumn columnCAH_CM_NAME;

            private global::System.Data.DataColumn columnCAH_CM_SEQ;

            private global::System.Data.DataColumn columnCAH_COMMENT;

            private global::System.Data.DataColumn columnCAH_DELETED;

            private global::System.Data.DataColumn columnCAH_GRID_CHECKED;

            private global::System.Data.DataColumn columnCAH_IS_ATT_URL;

            private global::System.Data.DataColumn columnCAH_LV_SEQ;

            private global::System.Data.DataColumn columnCAH_MODY_DATETIME;

            private global::System.Data.DataColumn columnCAH_MOD_ADMIN_SEQ;

            private global::System.Data.DataColumn columnCAH_MOD_CM_SEQ;

            private global::System.Data.DataColumn columnCAH_ORG_ID;

            private global::System.Data.DataColumn columnCAH_ORG_NAME;

            private global::System.Data.DataColumn columnCAH_POSITION_ID;

            private global::System.Data.DataColumn columnCAH_POSITION_NAME;

            private global::System.Data.DataColumn columnCAH_REGISTER_DATETIME;

            private global::System.Data.DataColumn columnCAH_REG_ADMIN_SEQ;

            private global::System.Data.DataColumn columnCAH_REG_CM_SEQ;

            private global::System.Data.DataColumn columnCAH_SORT_NO;

            private global::System.Data.DataColumn columnCAH_WORWHIP_TYPE;

            private global::System.Data.DataColumn columnCAH_WORWHIP_TYPE_NAME;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public CHRIST_ATTEND_HISTORYDataTable() {
                this.TableName = "CHRIST_ATTEND_HISTORY";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal CHRIST_ATTEND_HISTORYDataTable(global::System.Data.DataTable table) {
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
            public override global::System.Data.DataTable Clone() {
                CHRIST_ATTEND_HISTORYDataTable cln = ((CHRIST_ATTEND_HISTORYDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CHRIST_ATTEND_HISTORYDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnCAH_ACCEPT_DATE = base.Columns["CAH_ACCEPT_DATE"];
                this.columnCAH_ACCEPT_DAY = base.Columns["CAH_ACCEPT_DAY"];
                this.columnCAH_ACCEPT_MONTH = base.Columns["CAH_ACCEPT_MONTH"];
                this.columnCAH_ACCEPT_TIME = base.Columns["CAH_ACCEPT_TIME"];
                this.columnCAH_ACCEPT_WEEKDAY = base.Columns["CAH_ACCEPT_WEEKDAY"];
                this.columnCAH_ACCEPT_YEAR = base.Columns["CAH_ACCEPT_YEAR"];
                this.columnCAH_CHECK_TYPE = base.Columns["CAH_CHECK_TYPE"];
                this.columnCAH_CHECK_TYPE_TXT = base.Columns["CAH_CHECK_TYPE_TXT"];
                this.columnCAH_CHECK_USER = base.Columns["CAH_CHECK_USER"];
                this.columnCAH_CHECK_USER_TXT = base.Columns["CAH_CHECK_USER_TXT"];
                this.columnCAH_CHK_ATTEND_0 = base.Columns["CAH_CHK_ATTEND_0"];
                this.columnCAH_CHK_ATTEND_1 = base.Columns["CAH_CHK_ATTEND_1"];
                this.columnCAH_CHK_ATTEND_10 = base.Columns["CAH_CHK_ATTEND_10"];
                this.columnCAH_CHK_ATTEND_11 = base.Columns["CAH_CHK_ATTEND_11"];
                this.columnCAH_CHK_ATTEND_12 = base.Columns["CAH_CHK_ATTEND_12"];
                this.columnCAH_CHK_ATTEND_2 = base.Columns["CAH_CHK_ATTEND_2"];
                this.columnCAH_CHK_ATTEND_3 = base.Columns["CAH_CHK_ATTEND_3"];
                this.columnCAH_CHK_ATTEND_4 = base.Columns["CAH_CHK_ATTEND_4"];
                this.columnCAH_CHK_ATTEND_5 = base.Columns["CAH_CHK_ATTEND_5"];
                this.columnCAH_CHK_ATTEND_6 = base.Columns["CAH_CHK_ATTEND_6"];
                this.columnCAH_CHK_ATTEND_7 = base.Columns["CAH_CHK_ATTEND_7"];
                this.columnCAH_CHK_ATTEND_8 = base.Columns["CAH_CHK_ATTEND_8"];
                this.columnCAH_CHK_ATTEND_9 = base.Columns["CAH_CHK_ATTEND_9"];
                this.columnCAH_CM_CODE = base.Columns["CAH_CM_CODE"];
                this.columnCAH_CM_NAME = base.Columns["CAH_CM_NAME"];
                this.columnCAH_CM_SEQ = base.Columns["CAH_CM_SEQ"];
                this.columnCAH_COMMENT = base.Columns["CAH_COMMENT"];
                this.columnCAH_DELETED = base.Columns["CAH_DELETED"];
                this.columnCAH_GRID_CHECKED = base.Columns["CAH_GRID_CHECKED"];
                this.columnCAH_IS_ATT_URL = base.Columns["CAH_IS_ATT_URL"];
                this.columnCAH_LV_SEQ = base.Columns["CAH_LV_SEQ"];
                this.columnCAH_MODY_DATETIME = base.Columns["CAH_MODY_DATETIME"];
                this.columnCAH_MOD_ADMIN_SEQ = base.Columns["CAH_MOD_ADMIN_SEQ"];
                this.columnCAH_MOD_CM_SEQ = base.Columns["CAH_MOD_CM_SEQ"];
                this.columnCAH_ORG_ID = base.Columns["CAH_ORG_ID"];
                this.columnCAH_ORG_NAME = base.Columns["CAH_ORG_NAME"];
                this.columnCAH_POSITION_ID = base.Columns["CAH_POSITION_ID"];
                this.columnCAH_POSITION_NAME = base.Columns["CAH_POSITION_NAME"];
                this.columnCAH_REGISTER_DATETIME = base.Columns["CAH_REGISTER_DATETIME"];
                this.columnCAH_REG_ADMIN_SEQ = base.Columns["CAH_REG_ADMIN_SEQ"];
                this.columnCAH_REG_CM_SEQ = base.Columns["CAH_REG_CM_SEQ"];
                this.columnCAH_SORT_NO = base.Columns["CAH_SORT_NO"];
                this.columnCAH_WORWHIP_TYPE = base.Columns["CAH_WORWHIP_TYPE"];
                this.columnCAH_WORWHIP_TYPE_NAME = base.Columns["CAH_WORWHIP_TYPE_NAME"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnCAH_ACCEPT_DATE = new global::System.Data.DataColumn("CAH_ACCEPT_DATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAH_ACCEPT_DATE);
                this.columnCAH_ACCEPT_DAY = new global::System.Data.DataColumn("CAH_ACCEPT_DAY", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAH_ACCEPT_DAY);
                this.columnCAH_ACCEPT_MONTH = new global::System.Data.DataColumn("CAH_ACCEPT_MONTH", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAH_ACCEPT_MONTH);
                this.columnCAH_ACCEPT_TIME = new global::System.Data.DataColumn("CAH_ACCEPT_TIME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAH_ACCEPT_TIME);
                this.columnCAH_ACCEPT_WEEKDAY = new global::System.Data.DataColumn("CAH_ACCEPT_WEEKDAY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAH_ACCEPT_WEEKDAY);
                this.columnCAH_ACCEPT_YEAR = new global::System.Data.DataColumn("CAH_ACCEPT_YEAR", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAH_ACCEPT_YEAR);
                this.columnCAH_CHECK_TYPE = new global::System.Data.DataColumn("CAH_CHECK_TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAH_CHECK_TYPE);
                this.columnCAH_CHECK_TYPE_TXT = new global::System.Data.DataColumn("CAH_CHECK_TYPE_TXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAH_CHECK_TYPE_TXT);
                this.columnCAH_CHECK_USER = new global::System.Data.DataColumn("CAH_CHECK_USER", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAH_CHECK_USER);
                this.columnCAH_CHECK_USER_TXT = new global::System.Data.DataColumn("CAH_CHECK_USER_TXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAH_CHECK_USER_TXT);
                this.columnCAH_CHK_ATTEND_0 = new global::System.Data.DataColumn("CAH_CHK_ATTEND_0", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAH_CHK_ATTEND_0);
                this.columnCAH_CHK_ATTEND_1 = new global::System.Data.DataColumn("CAH_CHK_ATTEND_1", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAH_CHK_ATTEND_1);
                this.columnCAH_CHK_ATTEND_10 = new global::System.Data.DataColumn("CAH_CHK_ATTEND_10", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAH_CHK_ATTEND_10);
                this.columnCAH_CHK_ATTEND_11 = new global::System.Data.DataColumn("CAH_CHK_ATTEND_11", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAH_CHK_ATTEND_11);
                this.columnCAH_CHK_ATTEND_12 = new global::System.Data.DataColumn("CAH_CHK_ATTEND_12", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAH_CHK_ATTEND_12);
                this.columnCAH_CHK_ATTEND_2 = new global::System.Data.DataColumn("CAH_CHK_ATTEND_2", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAH_CHK_ATTEND_2);
                this.columnCAH_CHK_ATTEND_3 = new global::System.Data.DataColumn("CAH_CHK_ATTEND_3", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAH_CHK_ATTEND_3);
                this.columnCAH_CHK_ATTEND_4 = new global::System.Data.DataColumn("CAH_CHK_ATTEND_4", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAH_CHK_ATTEND_4);
                this.columnCAH_CHK_ATTEND_5 = new global::System.Data.DataColumn("CAH_CHK_ATTEND_5", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAH_CHK_ATTEND_5);
                this.columnCAH_CHK_ATTEND_6 = new global::System.Data.DataColumn("CAH_CHK_ATTEND_6", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAH_CHK_ATTEND_6);
                this.columnCAH_CHK_ATTEND_7 = new global::System.Data.DataColumn("CAH_CHK_ATTEND_7", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAH_CHK_ATTEND_7);
                this.columnCAH_CHK_ATTEND_8 = new global::System.Data.DataColumn("CAH_CHK_ATTEND_8", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAH_CHK_ATTEND_8);
                this.columnCAH_CHK_ATTEND_9 = new global::System.Data.DataColumn("CAH_CHK_ATTEND_9", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAH_CHK_ATTEND_9);
                this.columnCAH_CM_CODE = new global::System.Data.DataColumn("CAH_CM_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAH_CM_CODE);
                this.columnCAH_CM_NAME = new global::System.Data.DataColumn("CAH_CM_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAH_CM_NAME);
                this.columnCAH_CM_SEQ = new global::System.Data.DataColumn("CAH_CM_SEQ", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAH_CM_SEQ);
                this.columnCAH_COMMENT = new global::System.Data.DataColumn("CAH_COMMENT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAH_COMMENT);
                this.columnCAH_DELETED = new global::System.Data.DataColumn("CAH_DELETED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAH_DELETED);
                this.columnCAH_GRID_CHECKED = new global::System.Data.DataColumn("CAH_GRID_CHECKED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAH_GRID_CHECKED);
                this.columnCAH_IS_ATT_URL = new global::System.Data.DataColumn("CAH_IS_ATT_URL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAH_IS_ATT_URL);
                this.columnCAH_LV_SEQ = new global::System.Data.DataColumn("CAH_LV_SEQ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAH_LV_SEQ);
                this.columnCAH_MODY_DATETIME = new global::System.Data.DataColumn("CAH_MODY_DATETIME", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAH_MODY_DATETIME);
                this.columnCAH_MOD_ADMIN_SEQ = new global::System.Data.DataColumn("CAH_MOD_ADMIN_SEQ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAH_MOD_ADMIN_SEQ);
                this.columnCAH_MOD_CM_SEQ = new global::System.Data.DataColumn("CAH_MOD_CM_SEQ", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAH_MOD_CM_SEQ);
                this.columnCAH_ORG_ID = new global::System.Data.DataColumn("CAH_ORG_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAH_ORG_ID);
                this.columnCAH_ORG_NAME = new global::System.Data.DataColumn("CAH_ORG_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAH_ORG_NAME);
                this.columnCAH_POSITION_ID = new global::System.Data.DataColumn("CAH_POSITION_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAH_POSITION_ID);
                this.columnCAH_POSITION_NAME = new global::System.Data.DataColumn("CAH_POSITION_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAH_POSITION_NAME);
                this.columnCAH_REGISTER_DATETIME = new global::System.Data.DataColumn("CAH_REGISTER_DATETIME", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAH_REGISTER_DATETIME);
                this.columnCAH_REG_ADMIN_SEQ = new global::System.Data.DataColumn("CAH_REG_ADMIN_SEQ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAH_REG_ADMIN_SEQ);
                this.columnCAH_REG_CM_SEQ = new global::System.Data.DataColumn("CAH_REG_CM_SEQ", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAH_REG_CM_SEQ);
                this.columnCAH_SORT_NO = new global::System.Data.DataColumn("CAH_SORT_NO", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAH_SORT_NO);
                this.columnCAH_WORWHIP_TYPE = new global::System.Data.DataColumn("CAH_WORWHIP_TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAH_WORWHIP_TYPE);
                this.columnCAH_WORWHIP_TYPE_NAME = new global::System.Data.DataColumn("CAH_WORWHIP_TYPE_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAH_WORWHIP_TYPE_NAME);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CHRIST_ATTEND_HISTORYRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(CHRIST_ATTEND_HISTORYRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CHRIST_ATTEND_HISTORYRow : global::System.Data.DataRow {

            private CHRIST_ATTEND_HISTORYDataTable tableCHRIST_ATTEND_HISTORY;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal CHRIST_ATTEND_HISTORYRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCHRIST_ATTEND_HISTORY = ((CHRIST_ATTEND_HISTORYDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class EX_SUMMARY_ATTENDDataTable : global::System.Data.TypedTableBase<EX_SUMMARY_ATTENDRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public EX_SUMMARY_ATTENDDataTable() {
                this.TableName = "EX_SUMMARY_ATTEND";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal EX_SUMMARY_ATTENDDataTable(global::System.Data.DataTable table) {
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
            public override global::System.Data.DataTable Clone() {
                EX_SUMMARY_ATTENDDataTable cln = ((EX_SUMMARY_ATTENDDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new EX_SUMMARY_ATTENDDataTable();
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
                return new EX_SUMMARY_ATTENDRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(EX_SUMMARY_ATTENDRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class EX_SUMMARY_ATTENDRow : global::System.Data.DataRow {

            private EX_SUMMARY_ATTENDDataTable tableEX_SUMMARY_ATTEND;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal EX_SUMMARY_ATTENDRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEX_SUMMARY_ATTEND = ((EX_SUMMARY_ATTENDDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class CUSTOMER_MEMBERDataTable : global::System.Data.TypedTableBase<CUSTOMER_MEMBERRow> {
            private global::System.Data.DataColumn columnC_ADDON_BOL1;

            private global::System.Data.DataColumn columnC_ADDON_VAR1;

            private global::System.Data.DataColumn columnC_ADDRESS;

            private global::System.Data.DataColumn columnC_CAN_USED;

            private global::System.Data.DataColumn columnC_DUTY;

            private global::System.Data.DataColumn columnC_EMAIL_ID;

            private global::System.Data.DataColumn columnC_IS_REGSTED;

            private global::System.Data.DataColumn columnC_LEVEL;

            private global::System.Data.DataColumn columnC_LOGIN_TIME;

            private global::System.Data.DataColumn columnC_LOGOUT_TIME;

            private global::System.Data.DataColumn columnC_MANAGER;

            private global::System.Data.DataColumn columnC_NAME;

            private global::System.Data.DataColumn columnC_PASSWD;

            private global::System.Data.DataColumn columnC_SMS_CNT;

            private global::System.Data.DataColumn columnC_SMS_TEL_NO;

            private global::System.Data.DataColumn columnC_TEL_NO;

            private global::System.Data.DataColumn columnC_WEB_PASSWD;

            private global::System.Data.DataColumn columnSEQ;

            private global::System.Data.DataColumn columnC_EMAIL;

            private global::System.Data.DataColumn columnC_IP;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public CUSTOMER_MEMBERDataTable() {
                this.TableName = "CUSTOMER_MEMBER";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal CUSTOMER_MEMBERDataTable(global::System.Data.DataTable table) {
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
            public override global::System.Data.DataTable Clone() {
                CUSTOMER_MEMBERDataTable cln = ((CUSTOMER_MEMBERDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CUSTOMER_MEMBERDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnC_ADDON_BOL1 = base.Columns["C_ADDON_BOL1"];
                this.columnC_ADDON_VAR1 = base.Columns["C_ADDON_VAR1"];
                this.columnC_ADDRESS = base.Columns["C_ADDRESS"];
                this.columnC_CAN_USED = base.Columns["C_CAN_USED"];
                this.columnC_DUTY = base.Columns["C_DUTY"];
                this.columnC_EMAIL_ID = base.Columns["C_EMAIL_ID"];
                this.columnC_IS_REGSTED = base.Columns["C_IS_REGSTED"];
                this.columnC_LEVEL = base.Columns["C_LEVEL"];
                this.columnC_LOGIN_TIME = base.Columns["C_LOGIN_TIME"];
                this.columnC_LOGOUT_TIME = base.Columns["C_LOGOUT_TIME"];
                this.columnC_MANAGER = base.Columns["C_MANAGER"];
                this.columnC_NAME = base.Columns["C_NAME"];
                this.columnC_PASSWD = base.Columns["C_PASSWD"];
                this.columnC_SMS_CNT = base.Columns["C_SMS_CNT"];
                this.columnC_SMS_TEL_NO = base.Columns["C_SMS_TEL_NO"];
                this.columnC_TEL_NO = base.Columns["C_TEL_NO"];
                this.columnC_WEB_PASSWD = base.Columns["C_WEB_PASSWD"];
                this.columnSEQ = base.Columns["SEQ"];
                this.columnC_EMAIL = base.Columns["C_EMAIL"];
                this.columnC_IP = base.Columns["C_IP"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnC_ADDON_BOL1 = new global::System.Data.DataColumn("C_ADDON_BOL1", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC_ADDON_BOL1);
                this.columnC_ADDON_VAR1 = new global::System.Data.DataColumn("C_ADDON_VAR1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC_ADDON_VAR1);
                this.columnC_ADDRESS = new global::System.Data.DataColumn("C_ADDRESS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC_ADDRESS);
                this.columnC_CAN_USED = new global::System.Data.DataColumn("C_CAN_USED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC_CAN_USED);
                this.columnC_DUTY = new global::System.Data.DataColumn("C_DUTY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC_DUTY);
                this.columnC_EMAIL_ID = new global::System.Data.DataColumn("C_EMAIL_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC_EMAIL_ID);
                this.columnC_IS_REGSTED = new global::System.Data.DataColumn("C_IS_REGSTED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC_IS_REGSTED);
                this.columnC_LEVEL = new global::System.Data.DataColumn("C_LEVEL", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC_LEVEL);
                this.columnC_LOGIN_TIME = new global::System.Data.DataColumn("C_LOGIN_TIME", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC_LOGIN_TIME);
                this.columnC_LOGOUT_TIME = new global::System.Data.DataColumn("C_LOGOUT_TIME", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC_LOGOUT_TIME);
                this.columnC_MANAGER = new global::System.Data.DataColumn("C_MANAGER", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC_MANAGER);
                this.columnC_NAME = new global::System.Data.DataColumn("C_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC_NAME);
                this.columnC_PASSWD = new global::System.Data.DataColumn("C_PASSWD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC_PASSWD);
                this.columnC_SMS_CNT = new global::System.Data.DataColumn("C_SMS_CNT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC_SMS_CNT);
                this.columnC_SMS_TEL_NO = new global::System.Data.DataColumn("C_SMS_TEL_NO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC_SMS_TEL_NO);
                this.columnC_TEL_NO = new global::System.Data.DataColumn("C_TEL_NO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC_TEL_NO);
                this.columnC_WEB_PASSWD = new global::System.Data.DataColumn("C_WEB_PASSWD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC_WEB_PASSWD);
                this.columnSEQ = new global::System.Data.DataColumn("SEQ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSEQ);
                this.columnC_EMAIL = new global::System.Data.DataColumn("C_EMAIL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC_EMAIL);
                this.columnC_IP = new global::System.Data.DataColumn("C_IP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC_IP);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CUSTOMER_MEMBERRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(CUSTOMER_MEMBERRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CUSTOMER_MEMBERRow : global::System.Data.DataRow {

            private CUSTOMER_MEMBERDataTable tableCUSTOMER_MEMBER;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal CUSTOMER_MEMBERRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCUSTOMER_MEMBER = ((CUSTOMER_MEMBERDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class EX_UTIL_YEARDataTable : global::System.Data.TypedTableBase<EX_UTIL_YEARRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public EX_UTIL_YEARDataTable() {
                this.TableName = "EX_UTIL_YEAR";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal EX_UTIL_YEARDataTable(global::System.Data.DataTable table) {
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
            public override global::System.Data.DataTable Clone() {
                EX_UTIL_YEARDataTable cln = ((EX_UTIL_YEARDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new EX_UTIL_YEARDataTable();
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
                return new EX_UTIL_YEARRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(EX_UTIL_YEARRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class EX_UTIL_YEARRow : global::System.Data.DataRow {

            private EX_UTIL_YEARDataTable tableEX_UTIL_YEAR;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal EX_UTIL_YEARRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEX_UTIL_YEAR = ((EX_UTIL_YEARDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class EX_UTIL_HHDataTable : global::System.Data.TypedTableBase<EX_UTIL_HHRow> {
            private global::System.Data.DataColumn columnNAME;

            private global::System.Data.DataColumn columnVALUE;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public EX_UTIL_HHDataTable() {
                this.TableName = "EX_UTIL_HH";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal EX_UTIL_HHDataTable(global::System.Data.DataTable table) {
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
            public override global::System.Data.DataTable Clone() {
                EX_UTIL_HHDataTable cln = ((EX_UTIL_HHDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new EX_UTIL_HHDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnNAME = base.Columns["NAME"];
                this.columnVALUE = base.Columns["VALUE"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNAME);
                this.columnVALUE = new global::System.Data.DataColumn("VALUE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVALUE);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EX_UTIL_HHRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(EX_UTIL_HHRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class EX_UTIL_HHRow : global::System.Data.DataRow {

            private EX_UTIL_HHDataTable tableEX_UTIL_HH;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal EX_UTIL_HHRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEX_UTIL_HH = ((EX_UTIL_HHDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class EX_UTIL_MMDataTable : global::System.Data.TypedTableBase<EX_UTIL_MMRow> {
            private global::System.Data.DataColumn columnNAME;

            private global::System.Data.DataColumn columnVALUE;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public EX_UTIL_MMDataTable() {
                this.TableName = "EX_UTIL_MM";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal EX_UTIL_MMDataTable(global::System.Data.DataTable table) {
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
            public override global::System.Data.DataTable Clone() {
                EX_UTIL_MMDataTable cln = ((EX_UTIL_MMDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new EX_UTIL_MMDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnNAME = base.Columns["NAME"];
                this.columnVALUE = base.Columns["VALUE"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNAME);
                this.columnVALUE = new global::System.Data.DataColumn("VALUE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVALUE);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EX_UTIL_MMRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(EX_UTIL_MMRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class EX_UTIL_MMRow : global::System.Data.DataRow {

            private EX_UTIL_MMDataTable tableEX_UTIL_MM;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal EX_UTIL_MMRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEX_UTIL_MM = ((EX_UTIL_MMDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class CUSTOMER_MEMBER_SYSTEMDataTable : global::System.Data.TypedTableBase<CUSTOMER_MEMBER_SYSTEMRow> {
            private global::System.Data.DataColumn columnCSS_AUTO_BACKUP;

            private global::System.Data.DataColumn columnCSS_AUTO_BACKUP_URL;

            private global::System.Data.DataColumn columnCSS_BACKUP_EXT;

            private global::System.Data.DataColumn columnCSS_BACKUP_FLAG;

            private global::System.Data.DataColumn columnCSS_BACKUP_TYPE;

            private global::System.Data.DataColumn columnCSS_SEQ;

            private global::System.Data.DataColumn columnCSS_SYSTEM_VERSION;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public CUSTOMER_MEMBER_SYSTEMDataTable() {
                this.TableName = "CUSTOMER_MEMBER_SYSTEM";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal CUSTOMER_MEMBER_SYSTEMDataTable(global::System.Data.DataTable table) {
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
            public override global::System.Data.DataTable Clone() {
                CUSTOMER_MEMBER_SYSTEMDataTable cln = ((CUSTOMER_MEMBER_SYSTEMDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CUSTOMER_MEMBER_SYSTEMDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnCSS_AUTO_BACKUP = base.Columns["CSS_AUTO_BACKUP"];
                this.columnCSS_AUTO_BACKUP_URL = base.Columns["CSS_AUTO_BACKUP_URL"];
                this.columnCSS_BACKUP_EXT = base.Columns["CSS_BACKUP_EXT"];
                this.columnCSS_BACKUP_FLAG = base.Columns["CSS_BACKUP_FLAG"];
                this.columnCSS_BACKUP_TYPE = base.Columns["CSS_BACKUP_TYPE"];
                this.columnCSS_SEQ = base.Columns["CSS_SEQ"];
                this.columnCSS_SYSTEM_VERSION = base.Columns["CSS_SYSTEM_VERSION"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnCSS_AUTO_BACKUP = new global::System.Data.DataColumn("CSS_AUTO_BACKUP", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSS_AUTO_BACKUP);
                this.columnCSS_AUTO_BACKUP_URL = new global::System.Data.DataColumn("CSS_AUTO_BACKUP_URL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSS_AUTO_BACKUP_URL);
                this.columnCSS_BACKUP_EXT = new global::System.Data.DataColumn("CSS_BACKUP_EXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSS_BACKUP_EXT);
                this.columnCSS_BACKUP_FLAG = new global::System.Data.DataColumn("CSS_BACKUP_FLAG", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSS_BACKUP_FLAG);
                this.columnCSS_BACKUP_TYPE = new global::System.Data.DataColumn("CSS_BACKUP_TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSS_BACKUP_TYPE);
                this.columnCSS_SEQ = new global::System.Data.DataColumn("CSS_SEQ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSS_SEQ);
                this.columnCSS_SYSTEM_VERSION = new global::System.Data.DataColumn("CSS_SYSTEM_VERSION", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSS_SYSTEM_VERSION);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CUSTOMER_MEMBER_SYSTEMRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(CUSTOMER_MEMBER_SYSTEMRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CUSTOMER_MEMBER_SYSTEMRow : global::System.Data.DataRow {

            private CUSTOMER_MEMBER_SYSTEMDataTable tableCUSTOMER_MEMBER_SYSTEM;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal CUSTOMER_MEMBER_SYSTEMRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCUSTOMER_MEMBER_SYSTEM = ((CUSTOMER_MEMBER_SYSTEMDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class CMS_MSG_CHARGEDataTable : global::System.Data.TypedTableBase<CMS_MSG_CHARGERow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public CMS_MSG_CHARGEDataTable() {
                this.TableName = "CMS_MSG_CHARGE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal CMS_MSG_CHARGEDataTable(global::System.Data.DataTable table) {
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
            public override global::System.Data.DataTable Clone() {
                CMS_MSG_CHARGEDataTable cln = ((CMS_MSG_CHARGEDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CMS_MSG_CHARGEDataTable();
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
                return new CMS_MSG_CHARGERow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(CMS_MSG_CHARGERow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CMS_MSG_CHARGERow : global::System.Data.DataRow {

            private CMS_MSG_CHARGEDataTable tableCMS_MSG_CHARGE;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal CMS_MSG_CHARGERow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCMS_MSG_CHARGE = ((CMS_MSG_CHARGEDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class MSG_RECIPIENTDataTable : global::System.Data.TypedTableBase<MSG_RECIPIENTRow> {
            private global::System.Data.DataColumn columnMR_AGREE;

            private global::System.Data.DataColumn columnMR_CM_CODE;

            private global::System.Data.DataColumn columnMR_CM_DEPART;

            private global::System.Data.DataColumn columnMR_CM_DUTY;

            private global::System.Data.DataColumn columnMR_CM_NAME;

            private global::System.Data.DataColumn columnMR_CM_SEQ;

            private global::System.Data.DataColumn columnMR_CM_TYPE;

            private global::System.Data.DataColumn columnMR_CM_TYPE_SUB;

            private global::System.Data.DataColumn columnMR_GRID_CHECKED;

            private global::System.Data.DataColumn columnMR_HP_NO;

            private global::System.Data.DataColumn columnMR_HP_NO_VALUE;

            private global::System.Data.DataColumn columnMR_INFO_U1;

            private global::System.Data.DataColumn columnMR_INFO_U2;

            private global::System.Data.DataColumn columnMR_INFO_U3;

            private global::System.Data.DataColumn columnRESERVE_DATE;

            private global::System.Data.DataColumn columnUUID;

            private global::System.Data.DataColumn columnRECEPTION_NO;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public MSG_RECIPIENTDataTable() {
                this.TableName = "MSG_RECIPIENT";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal MSG_RECIPIENTDataTable(global::System.Data.DataTable table) {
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
            public override global::System.Data.DataTable Clone() {
                MSG_RECIPIENTDataTable cln = ((MSG_RECIPIENTDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new MSG_RECIPIENTDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnMR_AGREE = base.Columns["MR_AGREE"];
                this.columnMR_CM_CODE = base.Columns["MR_CM_CODE"];
                this.columnMR_CM_DEPART = base.Columns["MR_CM_DEPART"];
                this.columnMR_CM_DUTY = base.Columns["MR_CM_DUTY"];
                this.columnMR_CM_NAME = base.Columns["MR_CM_NAME"];
                this.columnMR_CM_SEQ = base.Columns["MR_CM_SEQ"];
                this.columnMR_CM_TYPE = base.Columns["MR_CM_TYPE"];
                this.columnMR_CM_TYPE_SUB = base.Columns["MR_CM_TYPE_SUB"];
                this.columnMR_GRID_CHECKED = base.Columns["MR_GRID_CHECKED"];
                this.columnMR_HP_NO = base.Columns["MR_HP_NO"];
                this.columnMR_HP_NO_VALUE = base.Columns["MR_HP_NO_VALUE"];
                this.columnMR_INFO_U1 = base.Columns["MR_INFO_U1"];
                this.columnMR_INFO_U2 = base.Columns["MR_INFO_U2"];
                this.columnMR_INFO_U3 = base.Columns["MR_INFO_U3"];
                this.columnRESERVE_DATE = base.Columns["RESERVE_DATE"];
                this.columnUUID = base.Columns["UUID"];
                this.columnRECEPTION_NO = base.Columns["RECEPTION_NO"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnMR_AGREE = new global::System.Data.DataColumn("MR_AGREE", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMR_AGREE);
                this.columnMR_CM_CODE = new global::System.Data.DataColumn("MR_CM_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMR_CM_CODE);
                this.columnMR_CM_DEPART = new global::System.Data.DataColumn("MR_CM_DEPART", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMR_CM_DEPART);
                this.columnMR_CM_DUTY = new global::System.Data.DataColumn("MR_CM_DUTY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMR_CM_DUTY);
                this.columnMR_CM_NAME = new global::System.Data.DataColumn("MR_CM_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMR_CM_NAME);
                this.columnMR_CM_SEQ = new global::System.Data.DataColumn("MR_CM_SEQ", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMR_CM_SEQ);
                this.columnMR_CM_TYPE = new global::System.Data.DataColumn("MR_CM_TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMR_CM_TYPE);
                this.columnMR_CM_TYPE_SUB = new global::System.Data.DataColumn("MR_CM_TYPE_SUB", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMR_CM_TYPE_SUB);
                this.columnMR_GRID_CHECKED = new global::System.Data.DataColumn("MR_GRID_CHECKED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMR_GRID_CHECKED);
                this.columnMR_HP_NO = new global::System.Data.DataColumn("MR_HP_NO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMR_HP_NO);
                this.columnMR_HP_NO_VALUE = new global::System.Data.DataColumn("MR_HP_NO_VALUE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMR_HP_NO_VALUE);
                this.columnMR_INFO_U1 = new global::System.Data.DataColumn("MR_INFO_U1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMR_INFO_U1);
                this.columnMR_INFO_U2 = new global::System.Data.DataColumn("MR_INFO_U2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMR_INFO_U2);
                this.columnMR_INFO_U3 = new global::System.Data.DataColumn("MR_INFO_U3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMR_INFO_U3);
                this.columnRESERVE_DATE = new global::System.Data.DataColumn("RESERVE_DATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRESERVE_DATE);
                this.columnUUID = new global::System.Data.DataColumn("UUID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUUID);
                this.columnRECEPTION_NO = new global::System.Data.DataColumn("RECEPTION_NO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRECEPTION_NO);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MSG_RECIPIENTRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(MSG_RECIPIENTRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class MSG_RECIPIENTRow : global::System.Data.DataRow {

            private MSG_RECIPIENTDataTable tableMSG_RECIPIENT;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal MSG_RECIPIENTRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMSG_RECIPIENT = ((MSG_RECIPIENTDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class MINI_CHRIST_MEMBERDataTable : global::System.Data.TypedTableBase<MINI_CHRIST_MEMBERRow> {
            private global::System.Data.DataColumn columnCM_ADDRESS;

            private global::System.Data.DataColumn columnCM_CHRIST_FAMILY_RELATION_TXT;

            private global::System.Data.DataColumn columnCM_CODE;

            private global::System.Data.DataColumn columnCM_DUTY_TXT;

            private global::System.Data.DataColumn columnCM_FAMILY_MASTER_CM_SEQ;

            private global::System.Data.DataColumn columnCM_HP_NO_F;

            private global::System.Data.DataColumn columnCM_HP_NO_L;

            private global::System.Data.DataColumn columnCM_HP_NO_M;

            private global::System.Data.DataColumn columnCM_NAME;

            private global::System.Data.DataColumn columnCM_SEQ;

            private global::System.Data.DataColumn columnCM_STREET;

            private global::System.Data.DataColumn columnCM_TEL_NO;

            private global::System.Data.DataColumn columnCM_TYPE;

            private global::System.Data.DataColumn columnCM_TYPE_SUB;

            private global::System.Data.DataColumn columnCM_TYPE_SUB_TXT;

            private global::System.Data.DataColumn columnCM_TYPE_TXT;

            private global::System.Data.DataColumn columnEXT_CM_PIC_FULL;

            private global::System.Data.DataColumn columnEXT_CM_PIC_SUB_FULL;

            private global::System.Data.DataColumn columnEXT_HP_NO;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public MINI_CHRIST_MEMBERDataTable() {
                this.TableName = "MINI_CHRIST_MEMBER";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal MINI_CHRIST_MEMBERDataTable(global::System.Data.DataTable table) {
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
            public override global::System.Data.DataTable Clone() {
                MINI_CHRIST_MEMBERDataTable cln = ((MINI_CHRIST_MEMBERDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new MINI_CHRIST_MEMBERDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnCM_ADDRESS = base.Columns["CM_ADDRESS"];
                this.columnCM_CHRIST_FAMILY_RELATION_TXT = base.Columns["CM_CHRIST_FAMILY_RELATION_TXT"];
                this.columnCM_CODE = base.Columns["CM_CODE"];
                this.columnCM_DUTY_TXT = base.Columns["CM_DUTY_TXT"];
                this.columnCM_FAMILY_MASTER_CM_SEQ = base.Columns["CM_FAMILY_MASTER_CM_SEQ"];
                this.columnCM_HP_NO_F = base.Columns["CM_HP_NO_F"];
                this.columnCM_HP_NO_L = base.Columns["CM_HP_NO_L"];
                this.columnCM_HP_NO_M = base.Columns["CM_HP_NO_M"];
                this.columnCM_NAME = base.Columns["CM_NAME"];
                this.columnCM_SEQ = base.Columns["CM_SEQ"];
                this.columnCM_STREET = base.Columns["CM_STREET"];
                this.columnCM_TEL_NO = base.Columns["CM_TEL_NO"];
                this.columnCM_TYPE = base.Columns["CM_TYPE"];
                this.columnCM_TYPE_SUB = base.Columns["CM_TYPE_SUB"];
                this.columnCM_TYPE_SUB_TXT = base.Columns["CM_TYPE_SUB_TXT"];
                this.columnCM_TYPE_TXT = base.Columns["CM_TYPE_TXT"];
                this.columnEXT_CM_PIC_FULL = base.Columns["EXT_CM_PIC_FULL"];
                this.columnEXT_CM_PIC_SUB_FULL = base.Columns["EXT_CM_PIC_SUB_FULL"];
                this.columnEXT_HP_NO = base.Columns["EXT_HP_NO"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnCM_ADDRESS = new global::System.Data.DataColumn("CM_ADDRESS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_ADDRESS);
                this.columnCM_CHRIST_FAMILY_RELATION_TXT = new global::System.Data.DataColumn("CM_CHRIST_FAMILY_RELATION_TXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_CHRIST_FAMILY_RELATION_TXT);
                this.columnCM_CODE = new global::System.Data.DataColumn("CM_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_CODE);
                this.columnCM_DUTY_TXT = new global::System.Data.DataColumn("CM_DUTY_TXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_DUTY_TXT);
                this.columnCM_FAMILY_MASTER_CM_SEQ = new global::System.Data.DataColumn("CM_FAMILY_MASTER_CM_SEQ", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_FAMILY_MASTER_CM_SEQ);
                this.columnCM_HP_NO_F = new global::System.Data.DataColumn("CM_HP_NO_F", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_HP_NO_F);
                this.columnCM_HP_NO_L = new global::System.Data.DataColumn("CM_HP_NO_L", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_HP_NO_L);
                this.columnCM_HP_NO_M = new global::System.Data.DataColumn("CM_HP_NO_M", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_HP_NO_M);
                this.columnCM_NAME = new global::System.Data.DataColumn("CM_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_NAME);
                this.columnCM_SEQ = new global::System.Data.DataColumn("CM_SEQ", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_SEQ);
                this.columnCM_STREET = new global::System.Data.DataColumn("CM_STREET", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_STREET);
                this.columnCM_TEL_NO = new global::System.Data.DataColumn("CM_TEL_NO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_TEL_NO);
                this.columnCM_TYPE = new global::System.Data.DataColumn("CM_TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_TYPE);
                this.columnCM_TYPE_SUB = new global::System.Data.DataColumn("CM_TYPE_SUB", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_TYPE_SUB);
                this.columnCM_TYPE_SUB_TXT = new global::System.Data.DataColumn("CM_TYPE_SUB_TXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_TYPE_SUB_TXT);
                this.columnCM_TYPE_TXT = new global::System.Data.DataColumn("CM_TYPE_TXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_TYPE_TXT);
                this.columnEXT_CM_PIC_FULL = new global::System.Data.DataColumn("EXT_CM_PIC_FULL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_CM_PIC_FULL);
                this.columnEXT_CM_PIC_SUB_FULL = new global::System.Data.DataColumn("EXT_CM_PIC_SUB_FULL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_CM_PIC_SUB_FULL);
                this.columnEXT_HP_NO = new global::System.Data.DataColumn("EXT_HP_NO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_HP_NO);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MINI_CHRIST_MEMBERRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(MINI_CHRIST_MEMBERRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class MINI_CHRIST_MEMBERRow : global::System.Data.DataRow {

            private MINI_CHRIST_MEMBERDataTable tableMINI_CHRIST_MEMBER;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal MINI_CHRIST_MEMBERRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMINI_CHRIST_MEMBER = ((MINI_CHRIST_MEMBERDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class MINI_CHRIST_CODEDataTable : global::System.Data.TypedTableBase<MINI_CHRIST_CODERow> {
            private global::System.Data.DataColumn columnCD_SEQ;

            private global::System.Data.DataColumn columnCD_CODE;

            private global::System.Data.DataColumn columnCD_CDD_FK;

            private global::System.Data.DataColumn columnCD_TEXT;

            private global::System.Data.DataColumn columnCD_VALUE;

            private global::System.Data.DataColumn columnCD_SORT_NO;

            private global::System.Data.DataColumn columnCD_PARENT_CD_SEQ;

            private global::System.Data.DataColumn columnCD_TREE_DEPTH;

            private global::System.Data.DataColumn columnCD_USING_YEAR;

            private global::System.Data.DataColumn columnEXT_CD_F_TEXT;

            private global::System.Data.DataColumn columnEXT_CD_P_1TEXT;

            private global::System.Data.DataColumn columnEXT_CD_P_2TEXT;

            private global::System.Data.DataColumn columnEXT_CD_P_3TEXT;

            private global::System.Data.DataColumn columnEXT_CD_P_1CODE;

            private global::System.Data.DataColumn columnEXT_CD_P_2CODE;

            private global::System.Data.DataColumn columnEXT_CD_P_3CODE;

            private global::System.Data.DataColumn columnEXT_CD_P_1SEQ;

            private global::System.Data.DataColumn columnEXT_CD_P_2SEQ;

            private global::System.Data.DataColumn columnEXT_CD_P_3SEQ;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public MINI_CHRIST_CODEDataTable() {
                this.TableName = "MINI_CHRIST_CODE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal MINI_CHRIST_CODEDataTable(global::System.Data.DataTable table) {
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
            public override global::System.Data.DataTable Clone() {
                MINI_CHRIST_CODEDataTable cln = ((MINI_CHRIST_CODEDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new MINI_CHRIST_CODEDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnCD_SEQ = base.Columns["CD_SEQ"];
                this.columnCD_CODE = base.Columns["CD_CODE"];
                this.columnCD_CDD_FK = base.Columns["CD_CDD_FK"];
                this.columnCD_TEXT = base.Columns["CD_TEXT"];
                this.columnCD_VALUE = base.Columns["CD_VALUE"];
                this.columnCD_SORT_NO = base.Columns["CD_SORT_NO"];
                this.columnCD_PARENT_CD_SEQ = base.Columns["CD_PARENT_CD_SEQ"];
                this.columnCD_TREE_DEPTH = base.Columns["CD_TREE_DEPTH"];
                this.columnCD_USING_YEAR = base.Columns["CD_USING_YEAR"];
                this.columnEXT_CD_F_TEXT = base.Columns["EXT_CD_F_TEXT"];
                this.columnEXT_CD_P_1TEXT = base.Columns["EXT_CD_P_1TEXT"];
                this.columnEXT_CD_P_2TEXT = base.Columns["EXT_CD_P_2TEXT"];
                this.columnEXT_CD_P_3TEXT = base.Columns["EXT_CD_P_3TEXT"];
                this.columnEXT_CD_P_1CODE = base.Columns["EXT_CD_P_1CODE"];
                this.columnEXT_CD_P_2CODE = base.Columns["EXT_CD_P_2CODE"];
                this.columnEXT_CD_P_3CODE = base.Columns["EXT_CD_P_3CODE"];
                this.columnEXT_CD_P_1SEQ = base.Columns["EXT_CD_P_1SEQ"];
                this.columnEXT_CD_P_2SEQ = base.Columns["EXT_CD_P_2SEQ"];
                this.columnEXT_CD_P_3SEQ = base.Columns["EXT_CD_P_3SEQ"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnCD_SEQ = new global::System.Data.DataColumn("CD_SEQ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_SEQ);
                this.columnCD_CODE = new global::System.Data.DataColumn("CD_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_CODE);
                this.columnCD_CDD_FK = new global::System.Data.DataColumn("CD_CDD_FK", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_CDD_FK);
                this.columnCD_TEXT = new global::System.Data.DataColumn("CD_TEXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_TEXT);
                this.columnCD_VALUE = new global::System.Data.DataColumn("CD_VALUE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_VALUE);
                this.columnCD_SORT_NO = new global::System.Data.DataColumn("CD_SORT_NO", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_SORT_NO);
                this.columnCD_PARENT_CD_SEQ = new global::System.Data.DataColumn("CD_PARENT_CD_SEQ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_PARENT_CD_SEQ);
                this.columnCD_TREE_DEPTH = new global::System.Data.DataColumn("CD_TREE_DEPTH", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_TREE_DEPTH);
                this.columnCD_USING_YEAR = new global::System.Data.DataColumn("CD_USING_YEAR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_USING_YEAR);
                this.columnEXT_CD_F_TEXT = new global::System.Data.DataColumn("EXT_CD_F_TEXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_CD_F_TEXT);
                this.columnEXT_CD_P_1TEXT = new global::System.Data.DataColumn("EXT_CD_P_1TEXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_CD_P_1TEXT);
                this.columnEXT_CD_P_2TEXT = new global::System.Data.DataColumn("EXT_CD_P_2TEXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_CD_P_2TEXT);
                this.columnEXT_CD_P_3TEXT = new global::System.Data.DataColumn("EXT_CD_P_3TEXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_CD_P_3TEXT);
                this.columnEXT_CD_P_1CODE = new global::System.Data.DataColumn("EXT_CD_P_1CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_CD_P_1CODE);
                this.columnEXT_CD_P_2CODE = new global::System.Data.DataColumn("EXT_CD_P_2CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_CD_P_2CODE);
                this.columnEXT_CD_P_3CODE = new global::System.Data.DataColumn("EXT_CD_P_3CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_CD_P_3CODE);
                this.columnEXT_CD_P_1SEQ = new global::System.Data.DataColumn("EXT_CD_P_1SEQ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_CD_P_1SEQ);
                this.columnEXT_CD_P_2SEQ = new global::System.Data.DataColumn("EXT_CD_P_2SEQ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_CD_P_2SEQ);
                this.columnEXT_CD_P_3SEQ = new global::System.Data.DataColumn("EXT_CD_P_3SEQ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_CD_P_3SEQ);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MINI_CHRIST_CODERow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(MINI_CHRIST_CODERow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class MINI_CHRIST_CODERow : global::System.Data.DataRow {

            private MINI_CHRIST_CODEDataTable tableMINI_CHRIST_CODE;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal MINI_CHRIST_CODERow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMINI_CHRIST_CODE = ((MINI_CHRIST_CODEDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class CODE_DEFINEDataTable : global::System.Data.TypedTableBase<CODE_DEFINERow> {
            private global::System.Data.DataColumn columnCCD_SHOW_MANAGE;

            private global::System.Data.DataColumn columnCCD_TREE_DEPTH;

            private global::System.Data.DataColumn columnCCD_USE_D1;

            private global::System.Data.DataColumn columnCCD_USE_D2;

            private global::System.Data.DataColumn columnCCD_USE_D3;

            private global::System.Data.DataColumn columnCCD_USE_D4;

            private global::System.Data.DataColumn columnCCD_USE_D5;

            private global::System.Data.DataColumn columnCDD_CODE;

            private global::System.Data.DataColumn columnCDD_DELETED;

            private global::System.Data.DataColumn columnCDD_MAX_DEPTH;

            private global::System.Data.DataColumn columnCDD_SEQ;

            private global::System.Data.DataColumn columnCDD_SORT_NO;

            private global::System.Data.DataColumn columnCDD_TABLE_NAME;

            private global::System.Data.DataColumn columnCDD_TEXT;

            private global::System.Data.DataColumn columnCDD_TYPE;

            private global::System.Data.DataColumn columnCDD_USED;

            private global::System.Data.DataColumn columnCDD_VALUE;

            private global::System.Data.DataColumn columnCD_CODE;

            private global::System.Data.DataColumn columnCD_TEXT;

            private global::System.Data.DataColumn columnCD_VALUE;

            private global::System.Data.DataColumn columnCD_COMMENT;

            private global::System.Data.DataColumn columnCD_DATE;

            private global::System.Data.DataColumn columnCD_TIMESTAMP;

            private global::System.Data.DataColumn columnCD_USED;

            private global::System.Data.DataColumn columnCD_SORT;

            private global::System.Data.DataColumn columnCD_ADD_BOB1;

            private global::System.Data.DataColumn columnCD_ADD_BOB2;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public CODE_DEFINEDataTable() {
                this.TableName = "CODE_DEFINE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal CODE_DEFINEDataTable(global::System.Data.DataTable table) {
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
            public override global::System.Data.DataTable Clone() {
                CODE_DEFINEDataTable cln = ((CODE_DEFINEDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CODE_DEFINEDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnCCD_SHOW_MANAGE = base.Columns["CCD_SHOW_MANAGE"];
                this.columnCCD_TREE_DEPTH = base.Columns["CCD_TREE_DEPTH"];
                this.columnCCD_USE_D1 = base.Columns["CCD_USE_D1"];
                this.columnCCD_USE_D2 = base.Columns["CCD_USE_D2"];
                this.columnCCD_USE_D3 = base.Columns["CCD_USE_D3"];
                this.columnCCD_USE_D4 = base.Columns["CCD_USE_D4"];
                this.columnCCD_USE_D5 = base.Columns["CCD_USE_D5"];
                this.columnCDD_CODE = base.Columns["CDD_CODE"];
                this.columnCDD_DELETED = base.Columns["CDD_DELETED"];
                this.columnCDD_MAX_DEPTH = base.Columns["CDD_MAX_DEPTH"];
                this.columnCDD_SEQ = base.Columns["CDD_SEQ"];
                this.columnCDD_SORT_NO = base.Columns["CDD_SORT_NO"];
                this.columnCDD_TABLE_NAME = base.Columns["CDD_TABLE_NAME"];
                this.columnCDD_TEXT = base.Columns["CDD_TEXT"];
                this.columnCDD_TYPE = base.Columns["CDD_TYPE"];
                this.columnCDD_USED = base.Columns["CDD_USED"];
                this.columnCDD_VALUE = base.Columns["CDD_VALUE"];
                this.columnCD_CODE = base.Columns["CD_CODE"];
                this.columnCD_TEXT = base.Columns["CD_TEXT"];
                this.columnCD_VALUE = base.Columns["CD_VALUE"];
                this.columnCD_COMMENT = base.Columns["CD_COMMENT"];
                this.columnCD_DATE = base.Columns["CD_DATE"];
                this.columnCD_TIMESTAMP = base.Columns["CD_TIMESTAMP"];
                this.columnCD_USED = base.Columns["CD_USED"];
                this.columnCD_SORT = base.Columns["CD_SORT"];
                this.columnCD_ADD_BOB1 = base.Columns["CD_ADD_BOB1"];
                this.columnCD_ADD_BOB2 = base.Columns["CD_ADD_BOB2"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnCCD_SHOW_MANAGE = new global::System.Data.DataColumn("CCD_SHOW_MANAGE", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCCD_SHOW_MANAGE);
                this.columnCCD_TREE_DEPTH = new global::System.Data.DataColumn("CCD_TREE_DEPTH", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCCD_TREE_DEPTH);
                this.columnCCD_USE_D1 = new global::System.Data.DataColumn("CCD_USE_D1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCCD_USE_D1);
                this.columnCCD_USE_D2 = new global::System.Data.DataColumn("CCD_USE_D2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCCD_USE_D2);
                this.columnCCD_USE_D3 = new global::System.Data.DataColumn("CCD_USE_D3", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCCD_USE_D3);
                this.columnCCD_USE_D4 = new global::System.Data.DataColumn("CCD_USE_D4", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCCD_USE_D4);
                this.columnCCD_USE_D5 = new global::System.Data.DataColumn("CCD_USE_D5", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCCD_USE_D5);
                this.columnCDD_CODE = new global::System.Data.DataColumn("CDD_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDD_CODE);
                this.columnCDD_DELETED = new global::System.Data.DataColumn("CDD_DELETED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDD_DELETED);
                this.columnCDD_MAX_DEPTH = new global::System.Data.DataColumn("CDD_MAX_DEPTH", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDD_MAX_DEPTH);
                this.columnCDD_SEQ = new global::System.Data.DataColumn("CDD_SEQ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDD_SEQ);
                this.columnCDD_SORT_NO = new global::System.Data.DataColumn("CDD_SORT_NO", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDD_SORT_NO);
                this.columnCDD_TABLE_NAME = new global::System.Data.DataColumn("CDD_TABLE_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDD_TABLE_NAME);
                this.columnCDD_TEXT = new global::System.Data.DataColumn("CDD_TEXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDD_TEXT);
                this.columnCDD_TYPE = new global::System.Data.DataColumn("CDD_TYPE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDD_TYPE);
                this.columnCDD_USED = new global::System.Data.DataColumn("CDD_USED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDD_USED);
                this.columnCDD_VALUE = new global::System.Data.DataColumn("CDD_VALUE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCDD_VALUE);
                this.columnCD_CODE = new global::System.Data.DataColumn("CD_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_CODE);
                this.columnCD_TEXT = new global::System.Data.DataColumn("CD_TEXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_TEXT);
                this.columnCD_VALUE = new global::System.Data.DataColumn("CD_VALUE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_VALUE);
                this.columnCD_COMMENT = new global::System.Data.DataColumn("CD_COMMENT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_COMMENT);
                this.columnCD_DATE = new global::System.Data.DataColumn("CD_DATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_DATE);
                this.columnCD_TIMESTAMP = new global::System.Data.DataColumn("CD_TIMESTAMP", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_TIMESTAMP);
                this.columnCD_USED = new global::System.Data.DataColumn("CD_USED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_USED);
                this.columnCD_SORT = new global::System.Data.DataColumn("CD_SORT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_SORT);
                this.columnCD_ADD_BOB1 = new global::System.Data.DataColumn("CD_ADD_BOB1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_ADD_BOB1);
                this.columnCD_ADD_BOB2 = new global::System.Data.DataColumn("CD_ADD_BOB2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_ADD_BOB2);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CODE_DEFINERow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(CODE_DEFINERow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CODE_DEFINERow : global::System.Data.DataRow {

            private CODE_DEFINEDataTable tableCODE_DEFINE;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal CODE_DEFINERow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCODE_DEFINE = ((CODE_DEFINEDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class BUDGET_ACCOUNTDataTable : global::System.Data.TypedTableBase<BUDGET_ACCOUNTRow> {
            private global::System.Data.DataColumn columnBA_ACCOUNT;

            private global::System.Data.DataColumn columnBA_ACCOUNT_IO_TYPE;

            private global::System.Data.DataColumn columnBA_ACCOUNT_NAME;

            private global::System.Data.DataColumn columnBA_ACCOUNT_TYPE;

            private global::System.Data.DataColumn columnBA_AMOUNT;

            private global::System.Data.DataColumn columnBA_AMT;

            private global::System.Data.DataColumn columnBA_CODE;

            private global::System.Data.DataColumn columnBA_DAY;

            private global::System.Data.DataColumn columnBA_MODY_DATETIME;

            private global::System.Data.DataColumn columnBA_MONTH;

            private global::System.Data.DataColumn columnBA_QUARTER;

            private global::System.Data.DataColumn columnBA_REGISTER_DATETIME;

            private global::System.Data.DataColumn columnBA_YEAR;

            private global::System.Data.DataColumn columnCD_DEPTH_CNT;

            private global::System.Data.DataColumn columnCD_TREE_DEPTH;

            private global::System.Data.DataColumn columnEXT_ACCOUNT_IS_USED;

            private global::System.Data.DataColumn columnEXT_INCOME_Amount;

            private global::System.Data.DataColumn columnEXT_INCOME_Balance;

            private global::System.Data.DataColumn columnEXT_INCOME_Rate;

            private global::System.Data.DataColumn columnEXT_EXPENSE_Amount;

            private global::System.Data.DataColumn columnEXT_EXPENSE_Balance;

            private global::System.Data.DataColumn columnEXT_EXPENSE_Rate;

            private global::System.Data.DataColumn columnEXT_INCOME_RateMax;

            private global::System.Data.DataColumn columnEXT_EXPENSE_RateMax;

            private global::System.Data.DataColumn columnEXT_BALANCE_USED_COLOR;

            private global::System.Data.DataColumn columnEXT_FULL_ACCOUNT_NAME;

            private global::System.Data.DataColumn columnEXT_GRID_BACKCOLOR;

            private global::System.Data.DataColumn columnEXT_IS_ACCOUNT_TYPE;

            private global::System.Data.DataColumn columnEXT_IS_BUDGET_SET;

            private global::System.Data.DataColumn columnc1_code;

            private global::System.Data.DataColumn columnc1_text;

            private global::System.Data.DataColumn columnc2_code;

            private global::System.Data.DataColumn columnc2_text;

            private global::System.Data.DataColumn columnc3_code;

            private global::System.Data.DataColumn columnc3_text;

            private global::System.Data.DataColumn columnCD_CODE;

            private global::System.Data.DataColumn columnCD_CODE1;

            private global::System.Data.DataColumn columnCD_CODE2;

            private global::System.Data.DataColumn columnCD_CODE3;

            private global::System.Data.DataColumn columnCD_CODE4;

            private global::System.Data.DataColumn columnCD_CODE5;

            private global::System.Data.DataColumn columnCD_TEXT;

            private global::System.Data.DataColumn columnCD_TEXT1;

            private global::System.Data.DataColumn columnCD_TEXT2;

            private global::System.Data.DataColumn columnCD_TEXT3;

            private global::System.Data.DataColumn columnCD_TEXT4;

            private global::System.Data.DataColumn columnCD_TEXT5;

            private global::System.Data.DataColumn columnEXT_TEXT;

            private global::System.Data.DataColumn columnEXT_TEXT_D3;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public BUDGET_ACCOUNTDataTable() {
                this.TableName = "BUDGET_ACCOUNT";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal BUDGET_ACCOUNTDataTable(global::System.Data.DataTable table) {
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
            public override global::System.Data.DataTable Clone() {
                BUDGET_ACCOUNTDataTable cln = ((BUDGET_ACCOUNTDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new BUDGET_ACCOUNTDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnBA_ACCOUNT = base.Columns["BA_ACCOUNT"];
                this.columnBA_ACCOUNT_IO_TYPE = base.Columns["BA_ACCOUNT_IO_TYPE"];
                this.columnBA_ACCOUNT_NAME = base.Columns["BA_ACCOUNT_NAME"];
                this.columnBA_ACCOUNT_TYPE = base.Columns["BA_ACCOUNT_TYPE"];
                this.columnBA_AMOUNT = base.Columns["BA_AMOUNT"];
                this.columnBA_AMT = base.Columns["BA_AMT"];
                this.columnBA_CODE = base.Columns["BA_CODE"];
                this.columnBA_DAY = base.Columns["BA_DAY"];
                this.columnBA_MODY_DATETIME = base.Columns["BA_MODY_DATETIME"];
                this.columnBA_MONTH = base.Columns["BA_MONTH"];
                this.columnBA_QUARTER = base.Columns["BA_QUARTER"];
                this.columnBA_REGISTER_DATETIME = base.Columns["BA_REGISTER_DATETIME"];
                this.columnBA_YEAR = base.Columns["BA_YEAR"];
                this.columnCD_DEPTH_CNT = base.Columns["CD_DEPTH_CNT"];
                this.columnCD_TREE_DEPTH = base.Columns["CD_TREE_DEPTH"];
                this.columnEXT_ACCOUNT_IS_USED = base.Columns["EXT_ACCOUNT_IS_USED"];
                this.columnEXT_INCOME_Amount = base.Columns["EXT_INCOME_Amount"];
                this.columnEXT_INCOME_Balance = base.Columns["EXT_INCOME_Balance"];
                this.columnEXT_INCOME_Rate = base.Columns["EXT_INCOME_Rate"];
                this.columnEXT_EXPENSE_Amount = base.Columns["EXT_EXPENSE_Amount"];
                this.columnEXT_EXPENSE_Balance = base.Columns["EXT_EXPENSE_Balance"];
                this.columnEXT_EXPENSE_Rate = base.Columns["EXT_EXPENSE_Rate"];
                this.columnEXT_INCOME_RateMax = base.Columns["EXT_INCOME_RateMax"];
                this.columnEXT_EXPENSE_RateMax = base.Columns["EXT_EXPENSE_RateMax"];
                this.columnEXT_BALANCE_USED_COLOR = base.Columns["EXT_BALANCE_USED_COLOR"];
                this.columnEXT_FULL_ACCOUNT_NAME = base.Columns["EXT_FULL_ACCOUNT_NAME"];
                this.columnEXT_GRID_BACKCOLOR = base.Columns["EXT_GRID_BACKCOLOR"];
                this.columnEXT_IS_ACCOUNT_TYPE = base.Columns["EXT_IS_ACCOUNT_TYPE"];
                this.columnEXT_IS_BUDGET_SET = base.Columns["EXT_IS_BUDGET_SET"];
                this.columnc1_code = base.Columns["c1_code"];
                this.columnc1_text = base.Columns["c1_text"];
                this.columnc2_code = base.Columns["c2_code"];
                this.columnc2_text = base.Columns["c2_text"];
                this.columnc3_code = base.Columns["c3_code"];
                this.columnc3_text = base.Columns["c3_text"];
                this.columnCD_CODE = base.Columns["CD_CODE"];
                this.columnCD_CODE1 = base.Columns["CD_CODE1"];
                this.columnCD_CODE2 = base.Columns["CD_CODE2"];
                this.columnCD_CODE3 = base.Columns["CD_CODE3"];
                this.columnCD_CODE4 = base.Columns["CD_CODE4"];
                this.columnCD_CODE5 = base.Columns["CD_CODE5"];
                this.columnCD_TEXT = base.Columns["CD_TEXT"];
                this.columnCD_TEXT1 = base.Columns["CD_TEXT1"];
                this.columnCD_TEXT2 = base.Columns["CD_TEXT2"];
                this.columnCD_TEXT3 = base.Columns["CD_TEXT3"];
                this.columnCD_TEXT4 = base.Columns["CD_TEXT4"];
                this.columnCD_TEXT5 = base.Columns["CD_TEXT5"];
                this.columnEXT_TEXT = base.Columns["EXT_TEXT"];
                this.columnEXT_TEXT_D3 = base.Columns["EXT_TEXT_D3"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnBA_ACCOUNT = new global::System.Data.DataColumn("BA_ACCOUNT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBA_ACCOUNT);
                this.columnBA_ACCOUNT_IO_TYPE = new global::System.Data.DataColumn("BA_ACCOUNT_IO_TYPE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBA_ACCOUNT_IO_TYPE);
                this.columnBA_ACCOUNT_NAME = new global::System.Data.DataColumn("BA_ACCOUNT_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBA_ACCOUNT_NAME);
                this.columnBA_ACCOUNT_TYPE = new global::System.Data.DataColumn("BA_ACCOUNT_TYPE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBA_ACCOUNT_TYPE);
                this.columnBA_AMOUNT = new global::System.Data.DataColumn("BA_AMOUNT", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBA_AMOUNT);
                this.columnBA_AMT = new global::System.Data.DataColumn("BA_AMT", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBA_AMT);
                this.columnBA_CODE = new global::System.Data.DataColumn("BA_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBA_CODE);
                this.columnBA_DAY = new global::System.Data.DataColumn("BA_DAY", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBA_DAY);
                this.columnBA_MODY_DATETIME = new global::System.Data.DataColumn("BA_MODY_DATETIME", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBA_MODY_DATETIME);
                this.columnBA_MONTH = new global::System.Data.DataColumn("BA_MONTH", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBA_MONTH);
                this.columnBA_QUARTER = new global::System.Data.DataColumn("BA_QUARTER", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBA_QUARTER);
                this.columnBA_REGISTER_DATETIME = new global::System.Data.DataColumn("BA_REGISTER_DATETIME", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBA_REGISTER_DATETIME);
                this.columnBA_YEAR = new global::System.Data.DataColumn("BA_YEAR", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBA_YEAR);
                this.columnCD_DEPTH_CNT = new global::System.Data.DataColumn("CD_DEPTH_CNT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_DEPTH_CNT);
                this.columnCD_TREE_DEPTH = new global::System.Data.DataColumn("CD_TREE_DEPTH", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_TREE_DEPTH);
                this.columnEXT_ACCOUNT_IS_USED = new global::System.Data.DataColumn("EXT_ACCOUNT_IS_USED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_ACCOUNT_IS_USED);
                this.columnEXT_INCOME_Amount = new global::System.Data.DataColumn("EXT_INCOME_Amount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_INCOME_Amount);
                this.columnEXT_INCOME_Balance = new global::System.Data.DataColumn("EXT_INCOME_Balance", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_INCOME_Balance);
                this.columnEXT_INCOME_Rate = new global::System.Data.DataColumn("EXT_INCOME_Rate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_INCOME_Rate);
                this.columnEXT_EXPENSE_Amount = new global::System.Data.DataColumn("EXT_EXPENSE_Amount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_EXPENSE_Amount);
                this.columnEXT_EXPENSE_Balance = new global::System.Data.DataColumn("EXT_EXPENSE_Balance", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_EXPENSE_Balance);
                this.columnEXT_EXPENSE_Rate = new global::System.Data.DataColumn("EXT_EXPENSE_Rate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_EXPENSE_Rate);
                this.columnEXT_INCOME_RateMax = new global::System.Data.DataColumn("EXT_INCOME_RateMax", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_INCOME_RateMax);
                this.columnEXT_EXPENSE_RateMax = new global::System.Data.DataColumn("EXT_EXPENSE_RateMax", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_EXPENSE_RateMax);
                this.columnEXT_BALANCE_USED_COLOR = new global::System.Data.DataColumn("EXT_BALANCE_USED_COLOR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_BALANCE_USED_COLOR);
                this.columnEXT_FULL_ACCOUNT_NAME = new global::System.Data.DataColumn("EXT_FULL_ACCOUNT_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_FULL_ACCOUNT_NAME);
                this.columnEXT_GRID_BACKCOLOR = new global::System.Data.DataColumn("EXT_GRID_BACKCOLOR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_GRID_BACKCOLOR);
                this.columnEXT_IS_ACCOUNT_TYPE = new global::System.Data.DataColumn("EXT_IS_ACCOUNT_TYPE", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_IS_ACCOUNT_TYPE);
                this.columnEXT_IS_BUDGET_SET = new global::System.Data.DataColumn("EXT_IS_BUDGET_SET", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_IS_BUDGET_SET);
                this.columnc1_code = new global::System.Data.DataColumn("c1_code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc1_code);
                this.columnc1_text = new global::System.Data.DataColumn("c1_text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc1_text);
                this.columnc2_code = new global::System.Data.DataColumn("c2_code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc2_code);
                this.columnc2_text = new global::System.Data.DataColumn("c2_text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc2_text);
                this.columnc3_code = new global::System.Data.DataColumn("c3_code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc3_code);
                this.columnc3_text = new global::System.Data.DataColumn("c3_text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc3_text);
                this.columnCD_CODE = new global::System.Data.DataColumn("CD_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_CODE);
                this.columnCD_CODE1 = new global::System.Data.DataColumn("CD_CODE1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_CODE1);
                this.columnCD_CODE2 = new global::System.Data.DataColumn("CD_CODE2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_CODE2);
                this.columnCD_CODE3 = new global::System.Data.DataColumn("CD_CODE3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_CODE3);
                this.columnCD_CODE4 = new global::System.Data.DataColumn("CD_CODE4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_CODE4);
                this.columnCD_CODE5 = new global::System.Data.DataColumn("CD_CODE5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_CODE5);
                this.columnCD_TEXT = new global::System.Data.DataColumn("CD_TEXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_TEXT);
                this.columnCD_TEXT1 = new global::System.Data.DataColumn("CD_TEXT1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_TEXT1);
                this.columnCD_TEXT2 = new global::System.Data.DataColumn("CD_TEXT2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_TEXT2);
                this.columnCD_TEXT3 = new global::System.Data.DataColumn("CD_TEXT3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_TEXT3);
                this.columnCD_TEXT4 = new global::System.Data.DataColumn("CD_TEXT4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_TEXT4);
                this.columnCD_TEXT5 = new global::System.Data.DataColumn("CD_TEXT5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_TEXT5);
                this.columnEXT_TEXT = new global::System.Data.DataColumn("EXT_TEXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_TEXT);
                this.columnEXT_TEXT_D3 = new global::System.Data.DataColumn("EXT_TEXT_D3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_TEXT_D3);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new BUDGET_ACCOUNTRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(BUDGET_ACCOUNTRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class BUDGET_ACCOUNTRow : global::System.Data.DataRow {

            private BUDGET_ACCOUNTDataTable tableBUDGET_ACCOUNT;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal BUDGET_ACCOUNTRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBUDGET_ACCOUNT = ((BUDGET_ACCOUNTDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class CHRIST_DUTYDataTable : global::System.Data.TypedTableBase<CHRIST_DUTYRow> {
            private global::System.Data.DataColumn columnCD_SORT;

            private global::System.Data.DataColumn columnCD_CM_FK;

            private global::System.Data.DataColumn columnCD_FK;

            private global::System.Data.DataColumn columnCD_SUB_FK;

            private global::System.Data.DataColumn columnCD_DATE;

            private global::System.Data.DataColumn columnCD_OUT_DATE;

            private global::System.Data.DataColumn columnCD_PLACE;

            private global::System.Data.DataColumn columnCD_HOST;

            private global::System.Data.DataColumn columnCD_DELETED;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public CHRIST_DUTYDataTable() {
                this.TableName = "CHRIST_DUTY";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal CHRIST_DUTYDataTable(global::System.Data.DataTable table) {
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
            public override global::System.Data.DataTable Clone() {
                CHRIST_DUTYDataTable cln = ((CHRIST_DUTYDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CHRIST_DUTYDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnCD_SORT = base.Columns["CD_SORT"];
                this.columnCD_CM_FK = base.Columns["CD_CM_FK"];
                this.columnCD_FK = base.Columns["CD_FK"];
                this.columnCD_SUB_FK = base.Columns["CD_SUB_FK"];
                this.columnCD_DATE = base.Columns["CD_DATE"];
                this.columnCD_OUT_DATE = base.Columns["CD_OUT_DATE"];
                this.columnCD_PLACE = base.Columns["CD_PLACE"];
                this.columnCD_HOST = base.Columns["CD_HOST"];
                this.columnCD_DELETED = base.Columns["CD_DELETED"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnCD_SORT = new global::System.Data.DataColumn("CD_SORT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_SORT);
                this.columnCD_CM_FK = new global::System.Data.DataColumn("CD_CM_FK", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_CM_FK);
                this.columnCD_FK = new global::System.Data.DataColumn("CD_FK", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_FK);
                this.columnCD_SUB_FK = new global::System.Data.DataColumn("CD_SUB_FK", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_SUB_FK);
                this.columnCD_DATE = new global::System.Data.DataColumn("CD_DATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_DATE);
                this.columnCD_OUT_DATE = new global::System.Data.DataColumn("CD_OUT_DATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_OUT_DATE);
                this.columnCD_PLACE = new global::System.Data.DataColumn("CD_PLACE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_PLACE);
                this.columnCD_HOST = new global::System.Data.DataColumn("CD_HOST", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_HOST);
                this.columnCD_DELETED = new global::System.Data.DataColumn("CD_DELETED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_DELETED);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CHRIST_DUTYRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(CHRIST_DUTYRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CHRIST_DUTYRow : global::System.Data.DataRow {

            private CHRIST_DUTYDataTable tableCHRIST_DUTY;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal CHRIST_DUTYRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCHRIST_DUTY = ((CHRIST_DUTYDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class CHRIST_GRADEDataTable : global::System.Data.TypedTableBase<CHRIST_GRADERow> {
            private global::System.Data.DataColumn columnCG_SORT;

            private global::System.Data.DataColumn columnCG_CM_FK;

            private global::System.Data.DataColumn columnCG_FK;

            private global::System.Data.DataColumn columnCG_SUB_FK;

            private global::System.Data.DataColumn columnCG_DATE;

            private global::System.Data.DataColumn columnCG_PLACE;

            private global::System.Data.DataColumn columnCG_HOST;

            private global::System.Data.DataColumn columnCG_DELETED;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public CHRIST_GRADEDataTable() {
                this.TableName = "CHRIST_GRADE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal CHRIST_GRADEDataTable(global::System.Data.DataTable table) {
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
            public override global::System.Data.DataTable Clone() {
                CHRIST_GRADEDataTable cln = ((CHRIST_GRADEDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CHRIST_GRADEDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnCG_SORT = base.Columns["CG_SORT"];
                this.columnCG_CM_FK = base.Columns["CG_CM_FK"];
                this.columnCG_FK = base.Columns["CG_FK"];
                this.columnCG_SUB_FK = base.Columns["CG_SUB_FK"];
                this.columnCG_DATE = base.Columns["CG_DATE"];
                this.columnCG_PLACE = base.Columns["CG_PLACE"];
                this.columnCG_HOST = base.Columns["CG_HOST"];
                this.columnCG_DELETED = base.Columns["CG_DELETED"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnCG_SORT = new global::System.Data.DataColumn("CG_SORT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCG_SORT);
                this.columnCG_CM_FK = new global::System.Data.DataColumn("CG_CM_FK", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCG_CM_FK);
                this.columnCG_FK = new global::System.Data.DataColumn("CG_FK", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCG_FK);
                this.columnCG_SUB_FK = new global::System.Data.DataColumn("CG_SUB_FK", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCG_SUB_FK);
                this.columnCG_DATE = new global::System.Data.DataColumn("CG_DATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCG_DATE);
                this.columnCG_PLACE = new global::System.Data.DataColumn("CG_PLACE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCG_PLACE);
                this.columnCG_HOST = new global::System.Data.DataColumn("CG_HOST", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCG_HOST);
                this.columnCG_DELETED = new global::System.Data.DataColumn("CG_DELETED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCG_DELETED);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CHRIST_GRADERow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(CHRIST_GRADERow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CHRIST_GRADERow : global::System.Data.DataRow {

            private CHRIST_GRADEDataTable tableCHRIST_GRADE;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal CHRIST_GRADERow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCHRIST_GRADE = ((CHRIST_GRADEDataTable)(this.Table));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public delegate void ORG_DEPARTRowChangeEventHandler(object sender, ORG_DEPARTRowChangeEvent e);

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public delegate void CHRIST_MEMBERRowChangeEventHandler(object sender, CHRIST_MEMBERRowChangeEvent e);

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ORG_YEARDataTable : global::System.Data.TypedTableBase<ORG_YEARRow> {
            private global::System.Data.DataColumn columnEX_YEAR_TXT;

            private global::System.Data.DataColumn columnOY_COPIED;

            private global::System.Data.DataColumn columnOY_ORG_CNT;

            private global::System.Data.DataColumn columnOY_TYPE;

            private global::System.Data.DataColumn columnOY_UID;

            private global::System.Data.DataColumn columnOY_YEAR;

            private global::System.Data.DataColumn columnOY_TABLE;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public ORG_YEARDataTable() {
                this.TableName = "ORG_YEAR";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal ORG_YEARDataTable(global::System.Data.DataTable table) {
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
            public override global::System.Data.DataTable Clone() {
                ORG_YEARDataTable cln = ((ORG_YEARDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ORG_YEARDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnEX_YEAR_TXT = base.Columns["EX_YEAR_TXT"];
                this.columnOY_COPIED = base.Columns["OY_COPIED"];
                this.columnOY_ORG_CNT = base.Columns["OY_ORG_CNT"];
                this.columnOY_TYPE = base.Columns["OY_TYPE"];
                this.columnOY_UID = base.Columns["OY_UID"];
                this.columnOY_YEAR = base.Columns["OY_YEAR"];
                this.columnOY_TABLE = base.Columns["OY_TABLE"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnEX_YEAR_TXT = new global::System.Data.DataColumn("EX_YEAR_TXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEX_YEAR_TXT);
                this.columnOY_COPIED = new global::System.Data.DataColumn("OY_COPIED", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOY_COPIED);
                this.columnOY_ORG_CNT = new global::System.Data.DataColumn("OY_ORG_CNT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOY_ORG_CNT);
                this.columnOY_TYPE = new global::System.Data.DataColumn("OY_TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOY_TYPE);
                this.columnOY_UID = new global::System.Data.DataColumn("OY_UID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOY_UID);
                this.columnOY_YEAR = new global::System.Data.DataColumn("OY_YEAR", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOY_YEAR);
                this.columnOY_TABLE = new global::System.Data.DataColumn("OY_TABLE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOY_TABLE);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ORG_YEARRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(ORG_YEARRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ORG_YEARRow : global::System.Data.DataRow {

            private ORG_YEARDataTable tableORG_YEAR;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal ORG_YEARRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableORG_YEAR = ((ORG_YEARDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ORG_MEMBERDataTable : global::System.Data.TypedTableBase<ORG_MEMBERRow> {
            private global::System.Data.DataColumn columnCM_ADDRESS;

            private global::System.Data.DataColumn columnCM_BIRTHDAY;

            private global::System.Data.DataColumn columnCM_CODE;

            private global::System.Data.DataColumn columnCM_DUTY_TXT;

            private global::System.Data.DataColumn columnCM_FAMILY_MASTER_CM_SEQ;

            private global::System.Data.DataColumn columnCM_GENDER;

            private global::System.Data.DataColumn columnCM_GRADE_TXT;

            private global::System.Data.DataColumn columnCM_HP_NO_F;

            private global::System.Data.DataColumn columnCM_HP_NO_L;

            private global::System.Data.DataColumn columnCM_HP_NO_M;

            private global::System.Data.DataColumn columnCM_NAME;

            private global::System.Data.DataColumn columnCM_POST_NO;

            private global::System.Data.DataColumn columnCM_SEQ;

            private global::System.Data.DataColumn columnCM_STREET;

            private global::System.Data.DataColumn columnCM_TEL_NO;

            private global::System.Data.DataColumn columnCM_TYPE;

            private global::System.Data.DataColumn columnCM_TYPE_SUB;

            private global::System.Data.DataColumn columnCM_TYPE_SUB_TXT;

            private global::System.Data.DataColumn columnCM_TYPE_TXT;

            private global::System.Data.DataColumn columnEXT_HP_NO;

            private global::System.Data.DataColumn columnGRID_CHECKED;

            private global::System.Data.DataColumn columnOM_CM_SEQ;

            private global::System.Data.DataColumn columnOM_ORG_CODE;

            private global::System.Data.DataColumn columnOM_ORG_NAME;

            private global::System.Data.DataColumn columnOM_ORG_NAME_TREE_EXT;

            private global::System.Data.DataColumn columnOM_ORG_TYPE;

            private global::System.Data.DataColumn columnOM_ORG_YEAR;

            private global::System.Data.DataColumn columnOM_POSITION_CODE;

            private global::System.Data.DataColumn columnOM_POSITION_TXT;

            private global::System.Data.DataColumn columnOM_UID;

            private global::System.Data.DataColumn columnOM_YEAR_CODE;

            private global::System.Data.DataColumn columnOM_POSITION;

            private global::System.Data.DataColumn columnIS_ORGNIZE;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public ORG_MEMBERDataTable() {
                this.TableName = "ORG_MEMBER";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal ORG_MEMBERDataTable(global::System.Data.DataTable table) {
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
            public override global::System.Data.DataTable Clone() {
                ORG_MEMBERDataTable cln = ((ORG_MEMBERDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ORG_MEMBERDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnCM_ADDRESS = base.Columns["CM_ADDRESS"];
                this.columnCM_BIRTHDAY = base.Columns["CM_BIRTHDAY"];
                this.columnCM_CODE = base.Columns["CM_CODE"];
                this.columnCM_DUTY_TXT = base.Columns["CM_DUTY_TXT"];
                this.columnCM_FAMILY_MASTER_CM_SEQ = base.Columns["CM_FAMILY_MASTER_CM_SEQ"];
                this.columnCM_GENDER = base.Columns["CM_GENDER"];
                this.columnCM_GRADE_TXT = base.Columns["CM_GRADE_TXT"];
                this.columnCM_HP_NO_F = base.Columns["CM_HP_NO_F"];
                this.columnCM_HP_NO_L = base.Columns["CM_HP_NO_L"];
                this.columnCM_HP_NO_M = base.Columns["CM_HP_NO_M"];
                this.columnCM_NAME = base.Columns["CM_NAME"];
                this.columnCM_POST_NO = base.Columns["CM_POST_NO"];
                this.columnCM_SEQ = base.Columns["CM_SEQ"];
                this.columnCM_STREET = base.Columns["CM_STREET"];
                this.columnCM_TEL_NO = base.Columns["CM_TEL_NO"];
                this.columnCM_TYPE = base.Columns["CM_TYPE"];
                this.columnCM_TYPE_SUB = base.Columns["CM_TYPE_SUB"];
                this.columnCM_TYPE_SUB_TXT = base.Columns["CM_TYPE_SUB_TXT"];
                this.columnCM_TYPE_TXT = base.Columns["CM_TYPE_TXT"];
                this.columnEXT_HP_NO = base.Columns["EXT_HP_NO"];
                this.columnGRID_CHECKED = base.Columns["GRID_CHECKED"];
                this.columnOM_CM_SEQ = base.Columns["OM_CM_SEQ"];
                this.columnOM_ORG_CODE = base.Columns["OM_ORG_CODE"];
                this.columnOM_ORG_NAME = base.Columns["OM_ORG_NAME"];
                this.columnOM_ORG_NAME_TREE_EXT = base.Columns["OM_ORG_NAME_TREE_EXT"];
                this.columnOM_ORG_TYPE = base.Columns["OM_ORG_TYPE"];
                this.columnOM_ORG_YEAR = base.Columns["OM_ORG_YEAR"];
                this.columnOM_POSITION_CODE = base.Columns["OM_POSITION_CODE"];
                this.columnOM_POSITION_TXT = base.Columns["OM_POSITION_TXT"];
                this.columnOM_UID = base.Columns["OM_UID"];
                this.columnOM_YEAR_CODE = base.Columns["OM_YEAR_CODE"];
                this.columnOM_POSITION = base.Columns["OM_POSITION"];
                this.columnIS_ORGNIZE = base.Columns["IS_ORGNIZE"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnCM_ADDRESS = new global::System.Data.DataColumn("CM_ADDRESS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_ADDRESS);
                this.columnCM_BIRTHDAY = new global::System.Data.DataColumn("CM_BIRTHDAY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_BIRTHDAY);
                this.columnCM_CODE = new global::System.Data.DataColumn("CM_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_CODE);
                this.columnCM_DUTY_TXT = new global::System.Data.DataColumn("CM_DUTY_TXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_DUTY_TXT);
                this.columnCM_FAMILY_MASTER_CM_SEQ = new global::System.Data.DataColumn("CM_FAMILY_MASTER_CM_SEQ", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_FAMILY_MASTER_CM_SEQ);
                this.columnCM_GENDER = new global::System.Data.DataColumn("CM_GENDER", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_GENDER);
                this.columnCM_GRADE_TXT = new global::System.Data.DataColumn("CM_GRADE_TXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_GRADE_TXT);
                this.columnCM_HP_NO_F = new global::System.Data.DataColumn("CM_HP_NO_F", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_HP_NO_F);
                this.columnCM_HP_NO_L = new global::System.Data.DataColumn("CM_HP_NO_L", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_HP_NO_L);
                this.columnCM_HP_NO_M = new global::System.Data.DataColumn("CM_HP_NO_M", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_HP_NO_M);
                this.columnCM_NAME = new global::System.Data.DataColumn("CM_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_NAME);
                this.columnCM_POST_NO = new global::System.Data.DataColumn("CM_POST_NO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_POST_NO);
                this.columnCM_SEQ = new global::System.Data.DataColumn("CM_SEQ", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_SEQ);
                this.columnCM_STREET = new global::System.Data.DataColumn("CM_STREET", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_STREET);
                this.columnCM_TEL_NO = new global::System.Data.DataColumn("CM_TEL_NO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_TEL_NO);
                this.columnCM_TYPE = new global::System.Data.DataColumn("CM_TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_TYPE);
                this.columnCM_TYPE_SUB = new global::System.Data.DataColumn("CM_TYPE_SUB", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_TYPE_SUB);
                this.columnCM_TYPE_SUB_TXT = new global::System.Data.DataColumn("CM_TYPE_SUB_TXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_TYPE_SUB_TXT);
                this.columnCM_TYPE_TXT = new global::System.Data.DataColumn("CM_TYPE_TXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_TYPE_TXT);
                this.columnEXT_HP_NO = new global::System.Data.DataColumn("EXT_HP_NO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_HP_NO);
                this.columnGRID_CHECKED = new global::System.Data.DataColumn("GRID_CHECKED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGRID_CHECKED);
                this.columnOM_CM_SEQ = new global::System.Data.DataColumn("OM_CM_SEQ", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOM_CM_SEQ);
                this.columnOM_ORG_CODE = new global::System.Data.DataColumn("OM_ORG_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOM_ORG_CODE);
                this.columnOM_ORG_NAME = new global::System.Data.DataColumn("OM_ORG_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOM_ORG_NAME);
                this.columnOM_ORG_NAME_TREE_EXT = new global::System.Data.DataColumn("OM_ORG_NAME_TREE_EXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOM_ORG_NAME_TREE_EXT);
                this.columnOM_ORG_TYPE = new global::System.Data.DataColumn("OM_ORG_TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOM_ORG_TYPE);
                this.columnOM_ORG_YEAR = new global::System.Data.DataColumn("OM_ORG_YEAR", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOM_ORG_YEAR);
                this.columnOM_POSITION_CODE = new global::System.Data.DataColumn("OM_POSITION_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOM_POSITION_CODE);
                this.columnOM_POSITION_TXT = new global::System.Data.DataColumn("OM_POSITION_TXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOM_POSITION_TXT);
                this.columnOM_UID = new global::System.Data.DataColumn("OM_UID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOM_UID);
                this.columnOM_YEAR_CODE = new global::System.Data.DataColumn("OM_YEAR_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOM_YEAR_CODE);
                this.columnOM_POSITION = new global::System.Data.DataColumn("OM_POSITION", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOM_POSITION);
                this.columnIS_ORGNIZE = new global::System.Data.DataColumn("IS_ORGNIZE", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIS_ORGNIZE);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ORG_MEMBERRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(ORG_MEMBERRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ORG_MEMBERRow : global::System.Data.DataRow {

            private ORG_MEMBERDataTable tableORG_MEMBER;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal ORG_MEMBERRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableORG_MEMBER = ((ORG_MEMBERDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class FINANCE_EXPENSEDataTable : global::System.Data.TypedTableBase<FINANCE_EXPENSERow> {
            private global::System.Data.DataColumn columnFO_ACCOUNT;

            private global::System.Data.DataColumn columnFO_ACCOUNT_DSUB;

            private global::System.Data.DataColumn columnFO_ACCOUNT_DSUB_NAME;

            private global::System.Data.DataColumn columnFO_ACCOUNT_NAME;

            private global::System.Data.DataColumn columnFO_ACCOUNT_SUB;

            private global::System.Data.DataColumn columnFO_ACCOUNT_SUB_NAME;

            private global::System.Data.DataColumn columnFO_ADD_VAR1;

            private global::System.Data.DataColumn columnFO_AMOUNT;

            private global::System.Data.DataColumn columnFO_COMMENT;

            private global::System.Data.DataColumn columnFO_CREDITOR_CM_NAME;

            private global::System.Data.DataColumn columnFO_CREDITOR_CM_SEQ;

            private global::System.Data.DataColumn columnFO_DEELTED;

            private global::System.Data.DataColumn columnFO_EXPENSE_TYPE;

            private global::System.Data.DataColumn columnFO_GRID_CHECKED;

            private global::System.Data.DataColumn columnFO_MOD_ADM_SEQ;

            private global::System.Data.DataColumn columnFO_MOD_CM_SEQ;

            private global::System.Data.DataColumn columnFO_MOD_TIMESTAMP;

            private global::System.Data.DataColumn columnFO_ORG_GIFTER;

            private global::System.Data.DataColumn columnFO_ORG_SEQ;

            private global::System.Data.DataColumn columnFO_OUT_COUNT;

            private global::System.Data.DataColumn columnFO_OUT_DATE;

            private global::System.Data.DataColumn columnFO_PAY_TYPE;

            private global::System.Data.DataColumn columnFO_PAY_TYPE_COMMENT;

            private global::System.Data.DataColumn columnFO_REG_ADM_SEQ;

            private global::System.Data.DataColumn columnFO_REG_CM_SEQ;

            private global::System.Data.DataColumn columnFO_REG_TIMESTAMP;

            private global::System.Data.DataColumn columnFO_REQUEST_CM_NAME;

            private global::System.Data.DataColumn columnFO_REQUEST_CM_SEQ;

            private global::System.Data.DataColumn columnFO_SEQ;

            private global::System.Data.DataColumn columnFO_USED;

            private global::System.Data.DataColumn columnEXT_FO_ACCOUNT_FULL_TEXT;

            private global::System.Data.DataColumn columnOM_DEPART_NAME;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public FINANCE_EXPENSEDataTable() {
                this.TableName = "FINANCE_EXPENSE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal FINANCE_EXPENSEDataTable(global::System.Data.DataTable table) {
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
            public override global::System.Data.DataTable Clone() {
                FINANCE_EXPENSEDataTable cln = ((FINANCE_EXPENSEDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new FINANCE_EXPENSEDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnFO_ACCOUNT = base.Columns["FO_ACCOUNT"];
                this.columnFO_ACCOUNT_DSUB = base.Columns["FO_ACCOUNT_DSUB"];
                this.columnFO_ACCOUNT_DSUB_NAME = base.Columns["FO_ACCOUNT_DSUB_NAME"];
                this.columnFO_ACCOUNT_NAME = base.Columns["FO_ACCOUNT_NAME"];
                this.columnFO_ACCOUNT_SUB = base.Columns["FO_ACCOUNT_SUB"];
                this.columnFO_ACCOUNT_SUB_NAME = base.Columns["FO_ACCOUNT_SUB_NAME"];
                this.columnFO_ADD_VAR1 = base.Columns["FO_ADD_VAR1"];
                this.columnFO_AMOUNT = base.Columns["FO_AMOUNT"];
                this.columnFO_COMMENT = base.Columns["FO_COMMENT"];
                this.columnFO_CREDITOR_CM_NAME = base.Columns["FO_CREDITOR_CM_NAME"];
                this.columnFO_CREDITOR_CM_SEQ = base.Columns["FO_CREDITOR_CM_SEQ"];
                this.columnFO_DEELTED = base.Columns["FO_DEELTED"];
                this.columnFO_EXPENSE_TYPE = base.Columns["FO_EXPENSE_TYPE"];
                this.columnFO_GRID_CHECKED = base.Columns["FO_GRID_CHECKED"];
                this.columnFO_MOD_ADM_SEQ = base.Columns["FO_MOD_ADM_SEQ"];
                this.columnFO_MOD_CM_SEQ = base.Columns["FO_MOD_CM_SEQ"];
                this.columnFO_MOD_TIMESTAMP = base.Columns["FO_MOD_TIMESTAMP"];
                this.columnFO_ORG_GIFTER = base.Columns["FO_ORG_GIFTER"];
                this.columnFO_ORG_SEQ = base.Columns["FO_ORG_SEQ"];
                this.columnFO_OUT_COUNT = base.Columns["FO_OUT_COUNT"];
                this.columnFO_OUT_DATE = base.Columns["FO_OUT_DATE"];
                this.columnFO_PAY_TYPE = base.Columns["FO_PAY_TYPE"];
                this.columnFO_PAY_TYPE_COMMENT = base.Columns["FO_PAY_TYPE_COMMENT"];
                this.columnFO_REG_ADM_SEQ = base.Columns["FO_REG_ADM_SEQ"];
                this.columnFO_REG_CM_SEQ = base.Columns["FO_REG_CM_SEQ"];
                this.columnFO_REG_TIMESTAMP = base.Columns["FO_REG_TIMESTAMP"];
                this.columnFO_REQUEST_CM_NAME = base.Columns["FO_REQUEST_CM_NAME"];
                this.columnFO_REQUEST_CM_SEQ = base.Columns["FO_REQUEST_CM_SEQ"];
                this.columnFO_SEQ = base.Columns["FO_SEQ"];
                this.columnFO_USED = base.Columns["FO_USED"];
                this.columnEXT_FO_ACCOUNT_FULL_TEXT = base.Columns["EXT_FO_ACCOUNT_FULL_TEXT"];
                this.columnOM_DEPART_NAME = base.Columns["OM_DEPART_NAME"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnFO_ACCOUNT = new global::System.Data.DataColumn("FO_ACCOUNT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFO_ACCOUNT);
                this.columnFO_ACCOUNT_DSUB = new global::System.Data.DataColumn("FO_ACCOUNT_DSUB", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFO_ACCOUNT_DSUB);
                this.columnFO_ACCOUNT_DSUB_NAME = new global::System.Data.DataColumn("FO_ACCOUNT_DSUB_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFO_ACCOUNT_DSUB_NAME);
                this.columnFO_ACCOUNT_NAME = new global::System.Data.DataColumn("FO_ACCOUNT_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFO_ACCOUNT_NAME);
                this.columnFO_ACCOUNT_SUB = new global::System.Data.DataColumn("FO_ACCOUNT_SUB", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFO_ACCOUNT_SUB);
                this.columnFO_ACCOUNT_SUB_NAME = new global::System.Data.DataColumn("FO_ACCOUNT_SUB_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFO_ACCOUNT_SUB_NAME);
                this.columnFO_ADD_VAR1 = new global::System.Data.DataColumn("FO_ADD_VAR1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFO_ADD_VAR1);
                this.columnFO_AMOUNT = new global::System.Data.DataColumn("FO_AMOUNT", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFO_AMOUNT);
                this.columnFO_COMMENT = new global::System.Data.DataColumn("FO_COMMENT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFO_COMMENT);
                this.columnFO_CREDITOR_CM_NAME = new global::System.Data.DataColumn("FO_CREDITOR_CM_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFO_CREDITOR_CM_NAME);
                this.columnFO_CREDITOR_CM_SEQ = new global::System.Data.DataColumn("FO_CREDITOR_CM_SEQ", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFO_CREDITOR_CM_SEQ);
                this.columnFO_DEELTED = new global::System.Data.DataColumn("FO_DEELTED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFO_DEELTED);
                this.columnFO_EXPENSE_TYPE = new global::System.Data.DataColumn("FO_EXPENSE_TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFO_EXPENSE_TYPE);
                this.columnFO_GRID_CHECKED = new global::System.Data.DataColumn("FO_GRID_CHECKED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFO_GRID_CHECKED);
                this.columnFO_MOD_ADM_SEQ = new global::System.Data.DataColumn("FO_MOD_ADM_SEQ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFO_MOD_ADM_SEQ);
                this.columnFO_MOD_CM_SEQ = new global::System.Data.DataColumn("FO_MOD_CM_SEQ", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFO_MOD_CM_SEQ);
                this.columnFO_MOD_TIMESTAMP = new global::System.Data.DataColumn("FO_MOD_TIMESTAMP", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFO_MOD_TIMESTAMP);
                this.columnFO_ORG_GIFTER = new global::System.Data.DataColumn("FO_ORG_GIFTER", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFO_ORG_GIFTER);
                this.columnFO_ORG_SEQ = new global::System.Data.DataColumn("FO_ORG_SEQ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFO_ORG_SEQ);
                this.columnFO_OUT_COUNT = new global::System.Data.DataColumn("FO_OUT_COUNT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFO_OUT_COUNT);
                this.columnFO_OUT_DATE = new global::System.Data.DataColumn("FO_OUT_DATE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFO_OUT_DATE);
                this.columnFO_PAY_TYPE = new global::System.Data.DataColumn("FO_PAY_TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFO_PAY_TYPE);
                this.columnFO_PAY_TYPE_COMMENT = new global::System.Data.DataColumn("FO_PAY_TYPE_COMMENT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFO_PAY_TYPE_COMMENT);
                this.columnFO_REG_ADM_SEQ = new global::System.Data.DataColumn("FO_REG_ADM_SEQ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFO_REG_ADM_SEQ);
                this.columnFO_REG_CM_SEQ = new global::System.Data.DataColumn("FO_REG_CM_SEQ", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFO_REG_CM_SEQ);
                this.columnFO_REG_TIMESTAMP = new global::System.Data.DataColumn("FO_REG_TIMESTAMP", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFO_REG_TIMESTAMP);
                this.columnFO_REQUEST_CM_NAME = new global::System.Data.DataColumn("FO_REQUEST_CM_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFO_REQUEST_CM_NAME);
                this.columnFO_REQUEST_CM_SEQ = new global::System.Data.DataColumn("FO_REQUEST_CM_SEQ", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFO_REQUEST_CM_SEQ);
                this.columnFO_SEQ = new global::System.Data.DataColumn("FO_SEQ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFO_SEQ);
                this.columnFO_USED = new global::System.Data.DataColumn("FO_USED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFO_USED);
                this.columnEXT_FO_ACCOUNT_FULL_TEXT = new global::System.Data.DataColumn("EXT_FO_ACCOUNT_FULL_TEXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXT_FO_ACCOUNT_FULL_TEXT);
                this.columnOM_DEPART_NAME = new global::System.Data.DataColumn("OM_DEPART_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOM_DEPART_NAME);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FINANCE_EXPENSERow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(FINANCE_EXPENSERow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class FINANCE_EXPENSERow : global::System.Data.DataRow {

            private FINANCE_EXPENSEDataTable tableFINANCE_EXPENSE;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal FINANCE_EXPENSERow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFINANCE_EXPENSE = ((FINANCE_EXPENSEDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class FINANCE_ACC_SUMDataTable : global::System.Data.TypedTableBase<FINANCE_ACC_SUMRow> {
            private global::System.Data.DataColumn columnCD_CODE;

            private global::System.Data.DataColumn columnCD_TEXT;

            private global::System.Data.DataColumn columnAMT_TOT;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public FINANCE_ACC_SUMDataTable() {
                this.TableName = "FINANCE_ACC_SUM";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal FINANCE_ACC_SUMDataTable(global::System.Data.DataTable table) {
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
            public override global::System.Data.DataTable Clone() {
                FINANCE_ACC_SUMDataTable cln = ((FINANCE_ACC_SUMDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new FINANCE_ACC_SUMDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnCD_CODE = base.Columns["CD_CODE"];
                this.columnCD_TEXT = base.Columns["CD_TEXT"];
                this.columnAMT_TOT = base.Columns["AMT_TOT"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnCD_CODE = new global::System.Data.DataColumn("CD_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_CODE);
                this.columnCD_TEXT = new global::System.Data.DataColumn("CD_TEXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD_TEXT);
                this.columnAMT_TOT = new global::System.Data.DataColumn("AMT_TOT", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAMT_TOT);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FINANCE_ACC_SUMRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(FINANCE_ACC_SUMRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class FINANCE_ACC_SUMRow : global::System.Data.DataRow {

            private FINANCE_ACC_SUMDataTable tableFINANCE_ACC_SUM;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal FINANCE_ACC_SUMRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFINANCE_ACC_SUM = ((FINANCE_ACC_SUMDataTable)(this.Table));
            }
        }
    }
}
