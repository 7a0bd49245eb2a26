/*
 * Defines plain data holders for a code-table entry and for member site, company and contact
 * details. Each constructor calls its reset method, and a caller can call that method again to
 * clear an instance for reuse. The code-table entry resets to null apart from sort, while the
 * member classes reset their strings to empty.
 */
namespace ChurchManager.Library {

    public class App_CodeTypeItem {
        public int? seq;
        public string code;
        public string text;
        public string value;
        public int sort;
        public int? group_fk;
        public bool? used;
        public bool? deleted;
        public int? fk_d1;
        public int? fk_d2;
        public int? fk_d3;
        public string fk_view;
        public string fk_view1;
        public string fk_view2;
        public string fk_view3;

        #region [ 구조체 초기화 ]

        /// <summary>
        /// Goes through the reset method so that construction and later clearing give the same
        /// values.
        /// </summary>
        public App_CodeTypeItem() {
            mf_Initital_Control();
        }

        public void mf_Initital_Control() {
            seq = null;
            code = null;
            text = null;
            value = null;
            // sort is a non-nullable int, so it is reset to 0; every other field is reset to null.
            sort = 0;
            group_fk = null;
            used = null;
            deleted = null;
            fk_d1 = null;
            fk_d2 = null;
            fk_d3 = null;
            fk_view = null;
            fk_view1 = null;
            fk_view2 = null;
            fk_view3 = null;
        }

        #endregion
    }

    #region [ 회원 정보 구조체 ]

    /// <summary>
    /// Marked Serializable so that runtime serialization can store all of its fields.
    /// </summary>
    [System.Serializable]
    class App_Member_SiteInfo {
        public string c_site_id;
        public string c_site_pass;

        #region [ 구조체 초기화 ]

        public App_Member_SiteInfo() { m_init_class(); }

        /// <summary>
        /// Uses empty strings rather than null, so code that reads these fields gets "" on a fresh
        /// instance.
        /// </summary>
        public void m_init_class() {
            c_site_id = "";
            c_site_pass = "";
        }

        #endregion
    }


    [System.Serializable]
    class App_Member_CropInfo {
        public string c_name;
        public string c_number;
        public string c_ceo;
        public string c_bizType;
        public string c_bizClass;
        public string c_address;
        public string c_tel;
        public string c_email;
        public string c_homepage;
        public System.Nullable<System.DateTime> c_OpenDate;
        /// <summary>
        /// Starts as null when there is no image; c_image_bm_update starts as false and is reset
        /// with it.
        /// </summary>
        public byte[] c_image_bm;
        public bool c_image_bm_update;

        #region [ 구조체 초기화 ]

        public App_Member_CropInfo() { m_init_class(); }

        public void m_init_class() {
            c_name = "";
            c_number = "";
            c_ceo = "";
            c_bizType = "";
            c_bizClass = "";
            c_address = "";
            c_tel = "";
            c_email = "";
            c_homepage = "";
            c_OpenDate = null;
            c_image_bm = null;
            c_image_bm_update = false;
        }

        #endregion
    }


    [System.Serializable]
    class App_Member_ManagerInfo {
        public string m_name;
        public string m_duty;
        public string m_tel;
        public string m_email;
        #region [ 구조체 초기화 ]

        /// <summary>
        /// Like the other member classes, clears every contact field to an empty string.
        /// </summary>
        public App_Member_ManagerInfo() { m_init_class(); }

        public void m_init_class() {
            m_name = "";
            m_duty = "";
            m_tel = "";
            m_email = "";
        }

        #endregion
    }

    #endregion
}
