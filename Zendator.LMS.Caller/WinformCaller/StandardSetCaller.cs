/*
 * In-process IStandardSetService implementation whose one operation, InsertOrUpdateSet, forwards
 * the list and the IsInsert flag to the StandardSet business object from BLLFactory.
 */
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.WinformCaller
{
    public class StandardSetCaller : BaseLocalService<StandardSetInfo>, Zendator.LMS.Facade.IStandardSetService
    {
        private Zendator.LMS.BLL.StandardSet bll= null;
        public StandardSetCaller()
            : base(BLLFactory<Zendator.LMS.BLL.StandardSet>.Instance)
        {
            bll = baseBLL as Zendator.LMS.BLL.StandardSet;
        }

                /// <summary>
                /// IsInsert is passed through unchanged; this class does not choose between insert
                /// and update itself.
                /// </summary>
                public bool InsertOrUpdateSet(List<StandardSetInfo> list, bool IsInsert)
        {
            return bll.InsertOrUpdateSet(list, IsInsert);
        }
    }
}
