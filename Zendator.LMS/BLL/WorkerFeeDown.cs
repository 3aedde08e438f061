/*
 * Business-logic class for WorkerFeeDownInfo records that adds CreateFeeDown, which forwards a
 * dictionary, a FreightEventInfo, a header object and two DataTables to the IWorkerFeeDown data
 * layer.
 */
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using System.Data;
using Zendator.LMS.Entity;
using System.Reflection;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.BLL
{
    public class WorkerFeeDown : BaseBLL<WorkerFeeDownInfo>
    {
        public WorkerFeeDown()
        {
            base.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }

        /// <summary>
        /// 创建工资下载
        /// </summary>
        public string CreateFeeDown(Dictionary<string, string> dict, FreightEventInfo evenInfo, WorkerFeeDownInfo objInfo, DataTable dt, DataTable dtC)
        {
            IWorkerFeeDown dal = baseDal as IWorkerFeeDown;
            // The arguments are not checked and keep their order, and the string result is
            // returned exactly as the data layer produces it.
            return dal.CreateFeeDown(dict, evenInfo, objInfo, dt, dtC);
        }
    }
}
