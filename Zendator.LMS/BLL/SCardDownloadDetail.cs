/*
 * Exposes SCardDownloadDetailInfo records only through BaseBLL; the constructor passes the type
 * name, the assembly name and "BLL." to Init.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
namespace Zendator.LMS.BLL
{
    /// <summary>
    /// 刷卡明细子表 业务逻辑类SCardDownloadDetail
    /// SCardDownloadDetail
    /// </summary>
    public class SCardDownloadDetail:BaseBLL<SCardDownloadDetailInfo>
    {
        public SCardDownloadDetail()
        {
            this.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
    }
}
