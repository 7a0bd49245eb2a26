/*
 * Carries an organization's year, type, code, name, member count and optional table name, and
 * derives from year and type both an identifier and the database table name.
 */
using System;

namespace ChurchManager.ViewWindow.Pages
{
	public class Organization_HomeInfo_Data : ICloneable
	{
		public Int32? orgYear;
		public String orgType;
		public String orgCode;
		public String orgName;
		public Int32? orgMemberCnt;
		public String orgTableName;

		public Organization_HomeInfo_Data() { this._OrgDataClear(); }

		public void _OrgDataClear()
		{
			this.orgYear = null;
			this.orgType = "";
			this.orgCode = "";
			this.orgName = "";
			this.orgMemberCnt = null;
		}

		public object Clone()
		{
			return MemberwiseClone();
		}
		public Organization_HomeInfo_Data _OrgDataClone()
		{
			return Clone() as Organization_HomeInfo_Data;
		}

		public bool _OrgDataCheck()
		{
			if (this.orgYear == null || String.IsNullOrWhiteSpace(this.orgType) || String.IsNullOrWhiteSpace(this.orgCode))
			{ return false; }

			return true;
		}

		/// <summary>
		/// For example, orgYear 5 with orgType "X" gives "5_X"; a missing year or a blank type
		/// yields null.
		/// </summary>
		public String _Get_Org_OyUID()
		{
			if (this.orgYear == null || String.IsNullOrWhiteSpace(this.orgType))
			{ return null; }

			return String.Format("{0}_{1}", this.orgYear.ToString(), this.orgType);
		}

		/// <summary>
		/// An explicit orgTableName wins; otherwise the helper gets the type and the year text,
		/// which is empty when orgYear is null.
		/// </summary>
		public String _Get_Org_DbTablename()
		{
			if (!String.IsNullOrWhiteSpace(this.orgTableName))
			{ return this.orgTableName; }

			return App.dbCmdHelper.mOrg_Get_DbName(this.orgType, this.orgYear.ToString());
		}
	}
}
