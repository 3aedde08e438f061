/*
 * Client-side proxy for the HQStockFreeze service. The inherited operations reach the server
 * through the channel that CreateClient builds from the configured endpoint. The five freeze
 * methods declared here return fixed values computed locally and send none of their arguments over
 * that channel.
 */
using System.Data.Common;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.ServiceCaller
{
    public class HQStockFreezeCaller : BaseWCFService<HQStockFreezeInfo>, IHQStockFreezeService
    {
        public HQStockFreezeCaller()
        {
            this.configurationPath = "WcfConfig.config";
            this.endpointConfigurationName = "WSHttpBinding_IHQStockFreezeService";
        }

        /// <summary>
        /// 创建Client
        /// </summary>
        /// <returns></returns>
        protected override IBaseService<HQStockFreezeInfo> CreateClient()
        {
            return this.CreateSubClient();
        }
        /// <summary>
        /// 创建子类特有的Client
        /// </summary>
        /// <returns></returns>
        private IHQStockFreezeService CreateSubClient()
        {
            // Uses endpointConfigurationName and configurationPath, both assigned in the
            // constructor before any client can be requested.
            CustomClientChannel<IHQStockFreezeService> ms = new CustomClientChannel<IHQStockFreezeService>(this.endpointConfigurationName, this.configurationPath);
            return ms.CreateChannel();
        }


        /// <summary>
        /// Returns 1 whatever info and directs hold, including null.
        /// </summary>
        public int HqGoodFreeze(HQStockFreezeInfo info, FreightDirectsInfo directs)
        {
            int iResult = 1;

            return iResult;
        }

        /// <summary>
        /// Returns 1 for any input. The ids string and BelongHQName are neither parsed nor checked,
        /// so an empty or null ids still gives 1.
        /// </summary>
        public int HqGoodFreezeBatch(HQStockFreezeInfo info, FreightDirectsInfo directs, string ids, string BelongHQName)
        {
            int iResult = 1;

            return iResult;
        }

        /// <summary>
        /// Returns true for any pkid and values array, including an empty or null array.
        /// </summary>
        public bool AddGoodFreeze(int pkid, string[] values, FreightDirectsInfo directs)
        {
            bool bResult = true;

            return bResult;
        }

        /// <summary>
        /// Like AddGoodFreeze, it returns true without reading pkid, values or directs.
        /// </summary>
        public bool EditGoodFreeze(int pkid, string[] values, FreightDirectsInfo directs)
        {
            bool bResult = true;
            
            return bResult;
        }

        /// <summary>
        /// Returns true however many pkids are passed, including none or a null string.
        /// </summary>
        public bool UndoFreezeBatch(string pkids, string[] values, FreightDirectsInfo directs)
        {
            bool bResult = true;

            return bResult;
        }
    }
}
