/*
 * Business class for SHFPutOutInfo whose only code is a constructor calling Init with its type
 * name, assembly name and "BLL.".
 */
using MELNEMEX.Framework.ControlUtil;
using System.Reflection;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.BLL
{
    public class SHFPutOut : BaseBLL<SHFPutOutInfo>
    {
        public SHFPutOut()
        {
            Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
    }
}
