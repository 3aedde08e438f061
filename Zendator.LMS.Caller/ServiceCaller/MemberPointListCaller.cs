/*
 * Client-side proxy for the member point list service. The base class gets its channel from
 * CreateClient, built from the endpoint set in the constructor. The two point methods declared
 * here return the string "1" locally.
 */
using System.Data.Common;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.ServiceCaller
{
	public class MemberPointListCaller : BaseWCFService<MemberPointListInfo>,IMemberPointListService
	{
		public MemberPointListCaller()
		{
			this.configurationPath = "WcfConfig.config";
			this.endpointConfigurationName = "WSHttpBinding_IMemberPointListService";
		}

        /// <summary>
        /// 创建Client
        /// </summary>
        /// <returns></returns>
        protected override IBaseService<MemberPointListInfo> CreateClient()
		{
			return this.CreateSubClient();
		}
		/// <summary>
		/// 创建子类特有的Client
		/// </summary>
		/// <returns></returns>
        private IMemberPointListService CreateSubClient()
		{
            // A new CustomClientChannel is constructed per call from the two constructor fields.
            CustomClientChannel<IMemberPointListService> ms = new CustomClientChannel<IMemberPointListService>(this.endpointConfigurationName, this.configurationPath);
			return ms.CreateChannel();
		}

        public string MemberPoints(MemberPointListInfo info)
        {
            // Returns "1" for any info, including null.
            string strReturn = "1";

            return strReturn;
        }

        public string MemberPointsManage(string type,string billid, MemberPointListInfo info, DbTransaction tran)
        {
            // Returns "1" whatever type and billid are. The transaction is not used, so no work is
            // enlisted in tran and the caller still owns it.
            string strReturn = "1";

            return strReturn;
        }

     }
}
