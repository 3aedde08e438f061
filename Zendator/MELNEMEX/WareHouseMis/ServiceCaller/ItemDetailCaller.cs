/*
 * Gives client code typed access to the remote item detail operations, opening a new channel for
 * each request. The constructor records which configuration file and endpoint to use, and
 * CreateSubClient turns those into a channel. CreateClient hands the same kind of channel to the
 * inherited base class. Each lookup creates a channel, makes one call on it inside Using, and
 * returns whatever the lambda stored in a local result.
 */
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.WareHouseMis.Entity;
using MELNEMEX.WareHouseMis.Facade;
using MELNEMEX.Framework.Commons;
using System.ServiceModel;

namespace MELNEMEX.WareHouseMis.ServiceCaller
{
    // 服务调用类
    public class ItemDetailCaller : BaseWCFService<ItemDetailInfo>, IItemDetailService
    {
        #region 构造函数

        /// <summary>
        /// Must run before any channel is made, since CreateSubClient reads both base fields set
        /// here.
        /// </summary>
        public ItemDetailCaller()
        {
            configurationPath = EndPointConfig.WcfConfig;
            endpointConfigurationName = EndPointConfig.ItemDetailService;
        }

        #endregion

        /// <summary>
        /// Returns the contract-specific channel, which converts to the base interface. Anything in
        /// the base class that asks for a client therefore gets this endpoint's channel.
        /// </summary>
        protected override IBaseService<ItemDetailInfo> CreateClient()
        {
            return CreateSubClient();
        }

        /// <summary>
        /// Builds a fresh channel on every call; this class caches no channel.
        /// </summary>
        private IItemDetailService CreateSubClient()
        {
            return new CustomClientChannel<IItemDetailService>(endpointConfigurationName, configurationPath).CreateChannel();
        }


        public List<ItemDetailInfo> FindByBigType(string bigType)
        {
            // The empty list is returned only if the lambda never assigns result. A null reply
            // from the service still replaces it.
            List<ItemDetailInfo> result = new List<ItemDetailInfo>();
            IItemDetailService service = CreateSubClient();
            (service as ICommunicationObject).Using(client => result = service.FindByBigType(bigType));
            return result;
        }

        public List<ItemDetailInfo> FindByItemType(string itemType, string wareHouse)
        {
            List<ItemDetailInfo> result = new List<ItemDetailInfo>();
            IItemDetailService service = CreateSubClient();
            (service as ICommunicationObject).Using(client => result = service.FindByItemType(itemType, wareHouse));
            return result;
        }

        public List<ItemDetailInfo> FindByName(string itemName)
        {
            List<ItemDetailInfo> result = new List<ItemDetailInfo>();
            IItemDetailService service = CreateSubClient();
            (service as ICommunicationObject).Using(client => result = service.FindByName(itemName));
            return result;
        }

        public ItemDetailInfo FindByItemNo(string itemNo)
        {
            // Stays null when the lambda does not assign it, so callers must handle a null item.
            ItemDetailInfo result = null;
            IItemDetailService service = CreateSubClient();
            (service as ICommunicationObject).Using(client => result = service.FindByItemNo(itemNo));
            return result;
        }

        public List<ItemDetailInfo> FindByNameAndNo(string itemName, string itemNo, string wareHouse)
        {
            List<ItemDetailInfo> result = new List<ItemDetailInfo>();
            IItemDetailService service = CreateSubClient();
            (service as ICommunicationObject).Using(client => result = service.FindByNameAndNo(itemName, itemNo, wareHouse));
            return result;
        }

        public bool CheckExist(string itemNo, string ID)
        {
            bool result = false;
            IItemDetailService service = CreateSubClient();
            (service as ICommunicationObject).Using(client => result = service.CheckExist(itemNo, ID));
            return result;
        }

        public List<ItemDetailInfo> GetAllByWareHouse(string wareHouse)
        {
            List<ItemDetailInfo> result = new List<ItemDetailInfo>();
            IItemDetailService service = CreateSubClient();
            (service as ICommunicationObject).Using(client => result = service.GetAllByWareHouse(wareHouse));
            return result;
        }
    }
}
