/*
 * Maps T_WX_App_User rows to WX_App_UserInfo objects for the base data-access class, which is
 * built with that table name and the ID key. Reading copies every column, including ID, into the
 * entity. Writing hands the base class a hash of every column except ID, and the alias list labels
 * those same written columns. The three column lists must stay in step: a new table column needs a
 * matching read, a hash entry and, if it should be labelled, an alias.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using System.Text;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;


namespace Zendator.LMS.DALSQL
{
	public class WX_App_User : BaseDALSQL<WX_App_UserInfo>, IWX_App_User
	{
		public static WX_App_User Instance
		{
			get { return new WX_App_User(); }
		}

		public WX_App_User()
			: base("T_WX_App_User", "ID")
		{
		}

		/// <summary>
		/// 将SmartDataReader转换为对象
		/// </summary>
		/// <param name="dataReader"></param>
		/// <returns></returns>
		protected override WX_App_UserInfo DataReaderToEntity(IDataReader dataReader)
		{
		    WX_App_UserInfo entity = new WX_App_UserInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);

		    // Each getter matches its property type: IsDel and OpenIDLoginTimes are integers,
		    // LastLogin is a date, and Sex and DefaultStationID are strings.
		    entity.ID = dr.GetInt32("ID");
		    entity.UserName = dr.GetString("UserName");
		    entity.Password = dr.GetString("Password");
		    entity.OpenID = dr.GetString("OpenID");
		    entity.IDNumber = dr.GetString("IDNumber");
		    entity.Mobile = dr.GetString("Mobile");
		    // IsDel is an integer here, not a bool, so callers compare it as a number.
		    entity.IsDel = dr.GetInt32("IsDel");
		    entity.ImgUrl = dr.GetString("ImgUrl");
		    entity.NickName = dr.GetString("NickName");
		    entity.Sex = dr.GetString("Sex");
		    entity.Province = dr.GetString("Province");
		    entity.City = dr.GetString("City");
		    entity.County = dr.GetString("County");
		    entity.DefaultStationID = dr.GetString("DefaultStationID");
		    entity.DefaultStationName = dr.GetString("DefaultStationName");
		    entity.LastLogin = dr.GetDateTime("LastLogin");
		    entity.OpenIDLoginTimes = dr.GetInt32("OpenIDLoginTimes");
			return entity;
		}

		/// <summary>
		/// 将实体对象转换为哈希表
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		protected override Hashtable GetHashByEntity(WX_App_UserInfo obj)
		{
            WX_App_UserInfo entity = obj;
			Hashtable hash = new Hashtable();
		    // Every field except ID is written, so the hash always carries the full set of
		    // columns, including the password and the login counter, not just the fields that
		    // changed.
		    hash.Add("UserName", entity.UserName);
		    hash.Add("Password", entity.Password);
		    hash.Add("OpenID", entity.OpenID);
		    hash.Add("IDNumber", entity.IDNumber);
		    hash.Add("Mobile", entity.Mobile);
		    hash.Add("IsDel", entity.IsDel);
		    hash.Add("ImgUrl", entity.ImgUrl);
		    hash.Add("NickName", entity.NickName);
		    hash.Add("Sex", entity.Sex);
		    hash.Add("Province", entity.Province);
		    hash.Add("City", entity.City);
		    hash.Add("County", entity.County);
		    hash.Add("DefaultStationID", entity.DefaultStationID);
		    hash.Add("DefaultStationName", entity.DefaultStationName);
		    hash.Add("LastLogin", entity.LastLogin);
		    hash.Add("OpenIDLoginTimes", entity.OpenIDLoginTimes);
			return hash;			
		}
		
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> _dic = new Dictionary<string, string>();

		    _dic.Add("UserName", "姓名");
		    _dic.Add("Password", "密码");
		    // OpenID, ImgUrl, NickName and Sex get empty labels, so each has an entry but no text
		    // to show.
		    _dic.Add("OpenID", "");
		    _dic.Add("IDNumber", "身份证号");
		    _dic.Add("Mobile", "手机号(登录唯一账号)");
		    _dic.Add("IsDel", "是否无效");
		    _dic.Add("ImgUrl", "");
		    _dic.Add("NickName", "");
		    _dic.Add("Sex", "");
		    _dic.Add("Province", "省份");
		    _dic.Add("City", "市");
		    _dic.Add("County", "县");
		    // DefaultStationID and DefaultStationName each get their own label, one per column.
		    _dic.Add("DefaultStationID", "默认送货网店");
		    _dic.Add("DefaultStationName", "默认送货网点");
		    _dic.Add("LastLogin", "最后登录时间");
		    _dic.Add("OpenIDLoginTimes", "登录次数");
			return _dic;
        }
    }
}
