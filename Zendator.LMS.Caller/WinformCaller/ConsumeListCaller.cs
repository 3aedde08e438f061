/*
 * Runs ConsumeList operations in process. The BLL object comes from BLLFactory and is shared with
 * BaseLocalService through the constructor. The one custom method forwards to that object.
 */
namespace Zendator.LMS.WinformCaller
{
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Zendator.LMS.BLL;
using Zendator.LMS.DALSQL;
using ConsumeList = Zendator.LMS.BLL.ConsumeList;

#region  Service接口 自动产生程序

      /// <summary>
      /// ConsumeList调用类,该类是本地类。 
      /// </summary>
      public class ConsumeListCaller : BaseLocalService<ConsumeListInfo>, IConsumeListService
      {
            /// <summary>
            /// Set once in the constructor. It stays null if baseBLL is not a BLL ConsumeList,
            /// because the cast uses as.
            /// </summary>
            private ConsumeList bll = null;

            /// <summary>
            /// 构造函数。
            /// </summary>
            ///
            public ConsumeListCaller():base(BLLFactory<ConsumeList>.Instance)
            {
                 bll = baseBLL as ConsumeList;
            }

            #region 以下是公关方法
            public bool AddConsume(ConsumeListInfo info)
            {
                // Passes the record through untouched and returns the business layer's bool.
                return bll.AddConsume(info);
            }
            #endregion
      }
#endregion
}
