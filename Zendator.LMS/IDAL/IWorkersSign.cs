/*
 * Extends IBaseDAL for WorkersSignInfo with a sign operation that takes the record and a string
 * dictionary and returns a bool.
 */
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
  public  interface IWorkersSign:IBaseDAL<WorkersSignInfo>
    {
        bool WorkerSign(WorkersSignInfo info,Dictionary<string,string> dict);
    }
}
