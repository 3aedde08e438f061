/*
 * Exposes TransferAccountInfo records only through the inherited BaseBLL members; the constructor
 * passes this class's identity and "BLL." to Init.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
namespace Zendator.LMS.BLL
{
    /// <summary>
    /// 对账单 业务逻辑类TransferAccount
    /// TransferAccount
    /// </summary>
    public class TransferAccount:BaseBLL<TransferAccountInfo>
    {
        public TransferAccount()
        {
            this.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }

    }
}
