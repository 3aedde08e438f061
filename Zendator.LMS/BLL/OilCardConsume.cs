/*
 * Adds one insert call for OilCardConsumeInfo records to the inherited BaseBLL members and hands
 * it straight to the data layer through the IOilCardConsume interface.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
namespace Zendator.LMS.BLL
{
    /// <summary>
    /// 地面油卡消费表 业务逻辑类OilCardConsume
    /// OilCardConsume
    /// </summary>
    public class OilCardConsume:BaseBLL<OilCardConsumeInfo>
    {
        public OilCardConsume()
        {
            this.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
        /// <summary>
        /// 消费数据插入 
        /// </summary>
        /// <param name="info">OilCardConsumeInfo对象</param>
        /// <returns></returns>
        public string OilCardConsumeInsert(OilCardConsumeInfo info)
        {

            // The `as` cast gives null when baseDal does not implement IOilCardConsume, and the
            // next line would then throw NullReferenceException.
            IOilCardConsume idal = baseDal as IOilCardConsume;
            return idal.OilCardConsumeInsert(info);
          
        }



    }
}
