/*
 * Local IOilCardConsumeService implementation built on the OilCardConsume instance from
 * BLLFactory; its one extra operation forwards to that object.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Zendator.LMS.BLL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
namespace Zendator.LMS.WinformCaller
{public class OilCardConsumeCaller:BaseLocalService<OilCardConsumeInfo>,IOilCardConsumeService
    {
    BLL.OilCardConsume bll=null;
    public OilCardConsumeCaller() : base(BLLFactory<OilCardConsume>.Instance)
    {
      
        bll = baseBLL as OilCardConsume;
    }
    /// <summary>
    /// The info object is passed through untouched, and the string result is returned as is.
    /// </summary>
    public  string OilCardConsumeInsert(Zendator.LMS.Entity.OilCardConsumeInfo info)
    {return bll.OilCardConsumeInsert (info);}
    }
}
