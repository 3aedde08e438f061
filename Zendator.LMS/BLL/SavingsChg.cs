/*
 * Business-layer class for SavingsChgInfo that only runs Init in its constructor.
 */
using System.Reflection;

using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.BLL
{
    public class SavingsChg : BaseBLL<SavingsChgInfo>
    {
        public SavingsChg()
        {
            Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
    }
}
