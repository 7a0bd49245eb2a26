namespace ChurchManager.Library {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DsManager")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class DsManager : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ADMIN_MEMBERDataTable : global::System.Data.TypedTableBase<ADMIN_MEMBERRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnGRID_CHECKED = new global::System.Data.DataColumn("GRID_CHECKED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGRID_CHECKED);
                this.columnAM_ID = new global::System.Data.DataColumn("AM_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_ID);
                this.columnAM_PWD = new global::System.Data.DataColumn("AM_PWD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_PWD);
                this.columnAM_RE_PWD = new global::System.Data.DataColumn("AM_RE_PWD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_RE_PWD);
                this.columnCM_CODE = new global::System.Data.DataColumn("CM_CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_CODE);
                this.columnCM_NAME = new global::System.Data.DataColumn("CM_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_NAME);
                this.columnCM_DUTY = new global::System.Data.DataColumn("CM_DUTY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_DUTY);
                this.columnCM_DEPART = new global::System.Data.DataColumn("CM_DEPART", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_DEPART);
                this.columnCM_TEL = new global::System.Data.DataColumn("CM_TEL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_TEL);
                this.columnCM_ADDRESS = new global::System.Data.DataColumn("CM_ADDRESS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCM_ADDRESS);
                this.columnAM_COMMENT = new global::System.Data.DataColumn("AM_COMMENT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_COMMENT);
                this.columnAM_CM_SEQ = new global::System.Data.DataColumn("AM_CM_SEQ", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_CM_SEQ);
                this.columnAM_TEL = new global::System.Data.DataColumn("AM_TEL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_TEL);
                this.columnAM_LEVEL = new global::System.Data.DataColumn("AM_LEVEL", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_LEVEL);
                this.columnAM_GROUP = new global::System.Data.DataColumn("AM_GROUP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_GROUP);
                this.columnAM_SORT_NO = new global::System.Data.DataColumn("AM_SORT_NO", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_SORT_NO);
                this.columnAM_REGISTER_DATETIME = new global::System.Data.DataColumn("AM_REGISTER_DATETIME", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_REGISTER_DATETIME);
                this.columnAM_MODY_DATETIME = new global::System.Data.DataColumn("AM_MODY_DATETIME", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_MODY_DATETIME);
                this.columnAM_IS_DELETED = new global::System.Data.DataColumn("AM_IS_DELETED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_IS_DELETED);
                this.columnAM_IS_SYSTEM = new global::System.Data.DataColumn("AM_IS_SYSTEM", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_IS_SYSTEM);
                this.columnAM_IS_USED = new global::System.Data.DataColumn("AM_IS_USED", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_IS_USED);
                this.columnAM_REG_ADMIN = new global::System.Data.DataColumn("AM_REG_ADMIN", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_REG_ADMIN);
                this.columnAM_MOD_ADMIN = new global::System.Data.DataColumn("AM_MOD_ADMIN", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_MOD_ADMIN);
                this.columnAM_P100_H = new global::System.Data.DataColumn("AM_P100_H", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P100_H);
                this.columnAM_P200_H = new global::System.Data.DataColumn("AM_P200_H", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P200_H);
                this.columnAM_P300_H = new global::System.Data.DataColumn("AM_P300_H", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P300_H);
                this.columnAM_P400_H = new global::System.Data.DataColumn("AM_P400_H", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P400_H);
                this.columnAM_P500_H = new global::System.Data.DataColumn("AM_P500_H", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P500_H);
                this.columnAM_P600_H = new global::System.Data.DataColumn("AM_P600_H", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P600_H);
                this.columnAM_P700_H = new global::System.Data.DataColumn("AM_P700_H", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P700_H);
                this.columnAM_P800_H = new global::System.Data.DataColumn("AM_P800_H", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P800_H);
                this.columnAM_P900_H = new global::System.Data.DataColumn("AM_P900_H", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P900_H);
                this.columnAM_P100 = new global::System.Data.DataColumn("AM_P100", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P100);
                this.columnAM_P200 = new global::System.Data.DataColumn("AM_P200", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P200);
                this.columnAM_P300 = new global::System.Data.DataColumn("AM_P300", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P300);
                this.columnAM_P400 = new global::System.Data.DataColumn("AM_P400", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P400);
                this.columnAM_P500 = new global::System.Data.DataColumn("AM_P500", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P500);
                this.columnAM_P600 = new global::System.Data.DataColumn("AM_P600", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P600);
                this.columnAM_P700 = new global::System.Data.DataColumn("AM_P700", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P700);
                this.columnAM_P800 = new global::System.Data.DataColumn("AM_P800", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P800);
                this.columnAM_P900 = new global::System.Data.DataColumn("AM_P900", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P900);
                this.columnAM_P101 = new global::System.Data.DataColumn("AM_P101", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P101);
                this.columnAM_P102 = new global::System.Data.DataColumn("AM_P102", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P102);
                this.columnAM_P103 = new global::System.Data.DataColumn("AM_P103", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P103);
                this.columnAM_P104 = new global::System.Data.DataColumn("AM_P104", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P104);
                this.columnAM_P105 = new global::System.Data.DataColumn("AM_P105", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P105);
                this.columnAM_P106 = new global::System.Data.DataColumn("AM_P106", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P106);
                this.columnAM_P107 = new global::System.Data.DataColumn("AM_P107", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P107);
                this.columnAM_P108 = new global::System.Data.DataColumn("AM_P108", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P108);
                this.columnAM_P109 = new global::System.Data.DataColumn("AM_P109", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P109);
                this.columnAM_P110 = new global::System.Data.DataColumn("AM_P110", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P110);
                this.columnAM_P201 = new global::System.Data.DataColumn("AM_P201", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P201);
                this.columnAM_P202 = new global::System.Data.DataColumn("AM_P202", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P202);
                this.columnAM_P203 = new global::System.Data.DataColumn("AM_P203", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P203);
                this.columnAM_P204 = new global::System.Data.DataColumn("AM_P204", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P204);
                this.columnAM_P205 = new global::System.Data.DataColumn("AM_P205", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P205);
                this.columnAM_P206 = new global::System.Data.DataColumn("AM_P206", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P206);
                this.columnAM_P207 = new global::System.Data.DataColumn("AM_P207", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P207);
                this.columnAM_P208 = new global::System.Data.DataColumn("AM_P208", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P208);
                this.columnAM_P209 = new global::System.Data.DataColumn("AM_P209", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P209);
                this.columnAM_P210 = new global::System.Data.DataColumn("AM_P210", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P210);
                this.columnAM_P301 = new global::System.Data.DataColumn("AM_P301", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P301);
                this.columnAM_P302 = new global::System.Data.DataColumn("AM_P302", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P302);
                this.columnAM_P303 = new global::System.Data.DataColumn("AM_P303", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P303);
                this.columnAM_P304 = new global::System.Data.DataColumn("AM_P304", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P304);
                this.columnAM_P305 = new global::System.Data.DataColumn("AM_P305", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P305);
                this.columnAM_P306 = new global::System.Data.DataColumn("AM_P306", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P306);
                this.columnAM_P307 = new global::System.Data.DataColumn("AM_P307", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P307);
                this.columnAM_P308 = new global::System.Data.DataColumn("AM_P308", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P308);
                this.columnAM_P309 = new global::System.Data.DataColumn("AM_P309", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P309);
                this.columnAM_P310 = new global::System.Data.DataColumn("AM_P310", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P310);
                this.columnAM_P401 = new global::System.Data.DataColumn("AM_P401", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P401);
                this.columnAM_P402 = new global::System.Data.DataColumn("AM_P402", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P402);
                this.columnAM_P403 = new global::System.Data.DataColumn("AM_P403", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P403);
                this.columnAM_P404 = new global::System.Data.DataColumn("AM_P404", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P404);
                this.columnAM_P405 = new global::System.Data.DataColumn("AM_P405", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P405);
                this.columnAM_P406 = new global::System.Data.DataColumn("AM_P406", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P406);
                this.columnAM_P407 = new global::System.Data.DataColumn("AM_P407", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P407);
                this.columnAM_P408 = new global::System.Data.DataColumn("AM_P408", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P408);
                this.columnAM_P409 = new global::System.Data.DataColumn("AM_P409", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P409);
                this.columnAM_P410 = new global::System.Data.DataColumn("AM_P410", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P410);
                this.columnAM_P501 = new global::System.Data.DataColumn("AM_P501", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P501);
                this.columnAM_P502 = new global::System.Data.DataColumn("AM_P502", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P502);
                this.columnAM_P503 = new global::System.Data.DataColumn("AM_P503", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P503);
                this.columnAM_P504 = new global::System.Data.DataColumn("AM_P504", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P504);
                this.columnAM_P505 = new global::System.Data.DataColumn("AM_P505", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P505);
                this.columnAM_P506 = new global::System.Data.DataColumn("AM_P506", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P506);
                this.columnAM_P507 = new global::System.Data.DataColumn("AM_P507", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P507);
                this.columnAM_P508 = new global::System.Data.DataColumn("AM_P508", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P508);
                this.columnAM_P509 = new global::System.Data.DataColumn("AM_P509", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P509);
                this.columnAM_P510 = new global::System.Data.DataColumn("AM_P510", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P510);
                this.columnAM_P601 = new global::System.Data.DataColumn("AM_P601", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P601);
                this.columnAM_P602 = new global::System.Data.DataColumn("AM_P602", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P602);
                this.columnAM_P603 = new global::System.Data.DataColumn("AM_P603", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P603);
                this.columnAM_P604 = new global::System.Data.DataColumn("AM_P604", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P604);
                this.columnAM_P605 = new global::System.Data.DataColumn("AM_P605", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P605);
                this.columnAM_P606 = new global::System.Data.DataColumn("AM_P606", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P606);
                this.columnAM_P607 = new global::System.Data.DataColumn("AM_P607", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P607);
                this.columnAM_P608 = new global::System.Data.DataColumn("AM_P608", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P608);
                this.columnAM_P609 = new global::System.Data.DataColumn("AM_P609", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P609);
                this.columnAM_P610 = new global::System.Data.DataColumn("AM_P610", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P610);
                this.columnAM_P701 = new global::System.Data.DataColumn("AM_P701", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P701);
                this.columnAM_P702 = new global::System.Data.DataColumn("AM_P702", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P702);
                this.columnAM_P703 = new global::System.Data.DataColumn("AM_P703", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P703);
                this.columnAM_P704 = new global::System.Data.DataColumn("AM_P704", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P704);
                this.columnAM_P705 = new global::System.Data.DataColumn("AM_P705", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P705);
                this.columnAM_P706 = new global::System.Data.DataColumn("AM_P706", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P706);
                this.columnAM_P707 = new global::System.Data.DataColumn("AM_P707", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P707);
                this.columnAM_P708 = new global::System.Data.DataColumn("AM_P708", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P708);
                this.columnAM_P709 = new global::System.Data.DataColumn("AM_P709", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P709);
                this.columnAM_P710 = new global::System.Data.DataColumn("AM_P710", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P710);
                this.columnAM_P801 = new global::System.Data.DataColumn("AM_P801", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P801);
                this.columnAM_P802 = new global::System.Data.DataColumn("AM_P802", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P802);
                this.columnAM_P803 = new global::System.Data.DataColumn("AM_P803", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P803);
                this.columnAM_P804 = new global::System.Data.DataColumn("AM_P804", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P804);
                this.columnAM_P805 = new global::System.Data.DataColumn("AM_P805", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P805);
                this.columnAM_P806 = new global::System.Data.DataColumn("AM_P806", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P806);
                this.columnAM_P807 = new global::System.Data.DataColumn("AM_P807", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P807);
                this.columnAM_P808 = new global::System.Data.DataColumn("AM_P808", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P808);
                this.columnAM_P809 = new global::System.Data.DataColumn("AM_P809", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P809);
                this.columnAM_P810 = new global::System.Data.DataColumn("AM_P810", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P810);
                this.columnAM_P901 = new global::System.Data.DataColumn("AM_P901", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P901);
                this.columnAM_P902 = new global::System.Data.DataColumn("AM_P902", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P902);
                this.columnAM_P903 = new global::System.Data.DataColumn("AM_P903", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P903);
                this.columnAM_P904 = new global::System.Data.DataColumn("AM_P904", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P904);
                this.columnAM_P905 = new global::System.Data.DataColumn("AM_P905", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P905);
                this.columnAM_P906 = new global::System.Data.DataColumn("AM_P906", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P906);
                this.columnAM_P907 = new global::System.Data.DataColumn("AM_P907", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P907);
                this.columnAM_P908 = new global::System.Data.DataColumn("AM_P908", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P908);
                this.columnAM_P909 = new global::System.Data.DataColumn("AM_P909", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P909);
                this.columnAM_P910 = new global::System.Data.DataColumn("AM_P910", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAM_P910);
                this.columnAM_ID.MaxLength = 50;
                this.columnAM_PWD.MaxLength = 200;
                this.columnAM_RE_PWD.MaxLength = 200;
                this.columnAM_COMMENT.MaxLength = 100;
                this.columnAM_P100.DefaultValue = ((object)(false));
                this.columnAM_P200.DefaultValue = ((object)(false));
                this.columnAM_P300.DefaultValue = ((object)(false));
                this.columnAM_P400.DefaultValue = ((object)(false));
                this.columnAM_P500.DefaultValue = ((object)(false));
                this.columnAM_P600.DefaultValue = ((object)(false));
                this.columnAM_P700.DefaultValue = ((object)(false));
                this.columnAM_P800.DefaultValue = ((object)(false));
                this.columnAM_P900.DefaultValue = ((object)(false));
                this.columnAM_P101.DefaultValue = ((object)(false));
                this.columnAM_P102.DefaultValue = ((object)(false));
                this.columnAM_P103.DefaultValue = ((object)(false));
                this.columnAM_P104.DefaultValue = ((object)(false));
                this.columnAM_P105.DefaultValue = ((object)(false));
                this.columnAM_P106.DefaultValue = ((object)(false));
                this.columnAM_P107.DefaultValue = ((object)(false));
                this.columnAM_P108.DefaultValue = ((object)(false));
                this.columnAM_P109.DefaultValue = ((object)(false));
                this.columnAM_P110.DefaultValue = ((object)(false));
                this.columnAM_P201.DefaultValue = ((object)(false));
                this.columnAM_P202.DefaultValue = ((object)(false));
                this.columnAM_P203.DefaultValue = ((object)(false));
                this.columnAM_P204.DefaultValue = ((object)(false));
                this.columnAM_P205.DefaultValue = ((object)(false));
                this.columnAM_P206.DefaultValue = ((object)(false));
                this.columnAM_P207.DefaultValue = ((object)(false));
                this.columnAM_P208.DefaultValue = ((object)(false));
                this.columnAM_P209.DefaultValue = ((object)(false));
                this.columnAM_P210.DefaultValue = ((object)(false));
                this.columnAM_P301.DefaultValue = ((object)(false));
                this.columnAM_P302.DefaultValue = ((object)(false));
                this.columnAM_P303.DefaultValue = ((object)(false));
                this.columnAM_P304.DefaultValue = ((object)(false));
                this.columnAM_P305.DefaultValue = ((object)(false));
                this.columnAM_P306.DefaultValue = ((object)(false));
                this.columnAM_P307.DefaultValue = ((object)(false));
                this.columnAM_P308.DefaultValue = ((object)(false));
                this.columnAM_P309.DefaultValue = ((object)(false));
                this.columnAM_P310.DefaultValue = ((object)(false));
                this.columnAM_P401.DefaultValue = ((object)(false));
                this.columnAM_P402.DefaultValue = ((object)(false));
                this.columnAM_P403.DefaultValue = ((object)(false));
                this.columnAM_P404.DefaultValue = ((object)(false));
                this.columnAM_P405.DefaultValue = ((object)(false));
                this.columnAM_P406.DefaultValue = ((object)(false));
                this.columnAM_P407.DefaultValue = ((object)(false));
                this.columnAM_P408.DefaultValue = ((object)(false));
                this.columnAM_P409.DefaultValue = ((object)(false));
                this.columnAM_P410.DefaultValue = ((object)(false));
                this.columnAM_P501.DefaultValue = ((object)(false));
                this.columnAM_P502.DefaultValue = ((object)(false));
                this.columnAM_P503.DefaultValue = ((object)(false));
                this.columnAM_P504.DefaultValue = ((object)(false));
                this.columnAM_P505.DefaultValue = ((object)(false));
                this.columnAM_P506.DefaultValue = ((object)(false));
                this.columnAM_P507.DefaultValue = ((object)(false));
                this.columnAM_P508.DefaultValue = ((object)(false));
                this.columnAM_P509.DefaultValue = ((object)(false));
                this.columnAM_P510.DefaultValue = ((object)(false));
                this.columnAM_P601.DefaultValue = ((object)(false));
                this.columnAM_P602.DefaultValue = ((object)(false));
                this.columnAM_P603.DefaultValue = ((object)(false));
                this.columnAM_P604.DefaultValue = ((object)(false));
                this.columnAM_P605.DefaultValue = ((object)(false));
                this.columnAM_P606.DefaultValue = ((object)(false));
                this.columnAM_P607.DefaultValue = ((object)(false));
                this.columnAM_P608.DefaultValue = ((object)(false));
                this.columnAM_P609.DefaultValue = ((object)(false));
                this.columnAM_P610.DefaultValue = ((object)(false));
                this.columnAM_P701.DefaultValue = ((object)(false));
                this.columnAM_P702.DefaultValue = ((object)(false));
                this.columnAM_P703.DefaultValue = ((object)(false));
                this.columnAM_P704.DefaultValue = ((object)(false));
                this.columnAM_P705.DefaultValue = ((object)(false));
                this.columnAM_P706.DefaultValue = ((object)(false));
                this.columnAM_P707.DefaultValue = ((object)(false));
                this.columnAM_P708.DefaultValue = ((object)(false));
                this.columnAM_P709.DefaultValue = ((object)(false));
                this.columnAM_P710.DefaultValue = ((object)(false));
                this.columnAM_P801.DefaultValue = ((object)(false));
                this.columnAM_P802.DefaultValue = ((object)(false));
                this.columnAM_P803.DefaultValue = ((object)(false));
                this.columnAM_P804.DefaultValue = ((object)(false));
                this.columnAM_P805.DefaultValue = ((object)(false));
                this.columnAM_P806.DefaultValue = ((object)(false));
                this.columnAM_P807.DefaultValue = ((object)(false));
                this.columnAM_P808.DefaultValue = ((object)(false));
                this.columnAM_P809.DefaultValue = ((object)(false));
                this.columnAM_P810.DefaultValue = ((object)(false));
                this.columnAM_P901.DefaultValue = ((object)(false));
                this.columnAM_P902.DefaultValue = ((object)(false));
                this.columnAM_P903.DefaultValue = ((object)(false));
                this.columnAM_P904.DefaultValue = ((object)(false));
                this.columnAM_P905.DefaultValue = ((object)(false));
                this.columnAM_P906.DefaultValue = ((object)(false));
                this.columnAM_P907.DefaultValue = ((object)(false));
                this.columnAM_P908.DefaultValue = ((object)(false));
                this.columnAM_P909.DefaultValue = ((object)(false));
                this.columnAM_P910.DefaultValue = ((object)(false));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public ADMIN_MEMBERRow NewADMIN_MEMBERRow() {
                return ((ADMIN_MEMBERRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ADMIN_MEMBERRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(ADMIN_MEMBERRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ADMIN_MEMBERRowChanged != null)) {
                    this.ADMIN_MEMBERRowChanged(this, new ADMIN_MEMBERRowChangeEvent(((ADMIN_MEMBERRow)(e.Row)), e.Action));
                }
            }
        }
    }
}

#pragma warning restore 1591
