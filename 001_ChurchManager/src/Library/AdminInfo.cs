/*
 * Keeps the signed-in administrator's identity and a fixed set of eighteen permission flags in
 * static state shared by the whole application. The static constructor creates every flag as
 * denied and adds the same instances to adm_p_list, so a flag changed through its named field is
 * also changed in the list. Once adm_id is set, M_Admin_Permission_Select reads that
 * administrator's row and copies each AM_Pxxx column into the flag with the matching code.
 */
using System.Collections.Generic;

namespace ChurchManager.Library {
    /// <summary>
    /// Pairs a permission code with whether it is granted; for example, item "202" gets its value
    /// from column AM_P202.
    /// </summary>
    public class AdminPermissionItem {
        public string cd_code;
        public bool cd_allow;

        /// <summary>
        /// Gives an empty code and a denied flag, so a new item grants nothing until it is set.
        /// </summary>
        public AdminPermissionItem() {
            cd_code = "";
            cd_allow = false;
        }
        /// <summary>
        /// Lets AdminInfo build its fixed items with a code already set; code outside the assembly
        /// or subclasses cannot use it.
        /// </summary>
        protected internal AdminPermissionItem(string arg_code, bool arg_allow) {
            cd_code = arg_code;
            cd_allow = arg_allow;
        }
    }

    public static class AdminInfo {
        internal static string adm_id, adm_name;
        internal static bool adm_is_super;
        /// <summary>
        /// Holds references to the named items, not copies, so it always shows their current
        /// cd_allow values.
        /// </summary>
        internal static List<AdminPermissionItem> adm_p_list;

        internal static AdminPermissionItem Permission100, Permission200, Permission300, Permission400, Permission500;
        internal static AdminPermissionItem Permission101, Permission201, Permission202, Permission203, Permission301, Permission302;
        internal static AdminPermissionItem Permission401, Permission402, Permission403, Permission404, Permission501, Permission502, Permission503;

        /// <summary>
        /// Runs once, before any member of AdminInfo is first used, so every Permission field
        /// exists and starts denied before any load.
        /// </summary>
        static AdminInfo() {
            adm_id = "";
            adm_name = "";
            adm_is_super = false;

            Permission100 = new AdminPermissionItem("100", false);
            Permission200 = new AdminPermissionItem("200", false);
            Permission300 = new AdminPermissionItem("300", false);
            Permission400 = new AdminPermissionItem("400", false);
            Permission500 = new AdminPermissionItem("500", false);

            Permission101 = new AdminPermissionItem("101", false);
            Permission201 = new AdminPermissionItem("201", false);
            Permission202 = new AdminPermissionItem("202", false);
            Permission203 = new AdminPermissionItem("203", false);

            Permission301 = new AdminPermissionItem("301", false);
            Permission302 = new AdminPermissionItem("302", false);

            Permission401 = new AdminPermissionItem("401", false);
            Permission402 = new AdminPermissionItem("402", false);
            Permission403 = new AdminPermissionItem("403", false);
            Permission404 = new AdminPermissionItem("404", false);

            Permission501 = new AdminPermissionItem("501", false);
            Permission502 = new AdminPermissionItem("502", false);
            Permission503 = new AdminPermissionItem("503", false);

            // Adds the items in the same order as they are created: the five hundreds first, then
            // the sub-codes.
            adm_p_list = new List<AdminPermissionItem>();

            adm_p_list.Add(Permission100);
            adm_p_list.Add(Permission200);
            adm_p_list.Add(Permission300);
            adm_p_list.Add(Permission400);
            adm_p_list.Add(Permission500);
            adm_p_list.Add(Permission101);
            adm_p_list.Add(Permission201);
            adm_p_list.Add(Permission202);
            adm_p_list.Add(Permission203);
            adm_p_list.Add(Permission301);
            adm_p_list.Add(Permission302);
            adm_p_list.Add(Permission401);
            adm_p_list.Add(Permission402);
            adm_p_list.Add(Permission403);
            adm_p_list.Add(Permission404);
            adm_p_list.Add(Permission501);
            adm_p_list.Add(Permission502);
            adm_p_list.Add(Permission503);

        }

        /// <summary>
        /// Does nothing until adm_id has been assigned, so permissions stay at their previous
        /// values, all denied at startup.
        /// </summary>
        public static void M_Admin_Permission_Select() {
            if (string.IsNullOrEmpty(adm_id))return;

            try {
                DbCmdHelper_Manager ManagerDbCmd = new DbCmdHelper_Manager(App.dbCmdHelper.DbConDataHelper);
                DsManager.ADMIN_MEMBERDataTable table = new DsManager.ADMIN_MEMBERDataTable();
                // The row only gives the ADMIN_MEMBER schema; it is not added to the table and is
                // filled by the select call.
                System.Data.DataRow Row = table.NewRow();
                Row["AM_ID"] = adm_id;
                ManagerDbCmd.fManager_Select(Row, adm_id);

                // Each cast needs a real boolean in the column; a DBNull value throws
                // InvalidCastException. Flags are assigned one at a time, so a failure part way
                // through leaves the earlier flags updated and the later ones unchanged.
                Permission100.cd_allow = (bool)Row["AM_P100"];
                Permission200.cd_allow = (bool)Row["AM_P200"];
                Permission300.cd_allow = (bool)Row["AM_P300"];
                Permission400.cd_allow = (bool)Row["AM_P400"];
                Permission500.cd_allow = (bool)Row["AM_P500"];

                Permission101.cd_allow = (bool)Row["AM_P101"];
                Permission201.cd_allow = (bool)Row["AM_P201"];
                Permission202.cd_allow = (bool)Row["AM_P202"];
                Permission203.cd_allow = (bool)Row["AM_P203"];

                Permission301.cd_allow = (bool)Row["AM_P301"];
                Permission302.cd_allow = (bool)Row["AM_P302"];

                Permission401.cd_allow = (bool)Row["AM_P401"];
                Permission402.cd_allow = (bool)Row["AM_P402"];
                Permission403.cd_allow = (bool)Row["AM_P403"];
                Permission404.cd_allow = (bool)Row["AM_P404"];

                Permission501.cd_allow = (bool)Row["AM_P501"];
                Permission502.cd_allow = (bool)Row["AM_P502"];
                Permission503.cd_allow = (bool)Row["AM_P503"];
            } catch (System.Exception e) {
                // Any failure is rethrown as a general exception carrying only the original
                // message text, not the original exception object.
                throw new System.Exception("[E:168] 관리자 정보 설정중 오류가 발생하였습니다. \n" + e.Message);
            }
        }

    }

}
