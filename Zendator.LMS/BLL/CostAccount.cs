/*
 * Business-logic class for CostAccountInfo whose one extra method hands a DataTable import to
 * ICostAccount.
 */
using System.Data;
using System.Reflection;
using MELNEMEX.Security.BLL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Security.Core;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.BLL
{
	/// <summary>
    /// 业务逻辑类 CostAccount 的摘要说明。
	/// </summary>
    public class CostAccount : BaseBLL<CostAccountInfo>
	{

        public CostAccount()
		{
			base.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
		}

        public string ImportCostAccount(DataTable costdt)
        {
            // When baseDal lacks ICostAccount the as cast yields null and the next line throws.
            ICostAccount dal = baseDal as ICostAccount;
            return dal.ImportCostAccount(costdt);
        }
	}
}
