/*
 * Supplies the SmsInfo service through a remote channel, named by "WSHttpBinding_ISmsService" in
 * "WcfConfig.config". CreateClient delegates to CreateSubClient, which reads the two inherited
 * fields the constructor sets. It shares ISmsService, including both Insert overloads, with the
 * in-process SmsCaller.
 */
using System.Collections.Generic;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.ServiceCaller
{
    public class SmsCaller : BaseWCFService<SmsInfo>, ISmsService
   {
        public SmsCaller()
        {
            configurationPath = "WcfConfig.config";
            endpointConfigurationName = "WSHttpBinding_ISmsService";
        }

        protected override IBaseService<SmsInfo> CreateClient()
        {
            return this.CreateSubClient();
        }

        private ISmsService CreateSubClient()
        {
             // A new CustomClientChannel is built on every call, so clients share no channel
             // state.
             CustomClientChannel<ISmsService> channelFactory = new CustomClientChannel<ISmsService>(endpointConfigurationName, configurationPath);
            var result = channelFactory.CreateChannel();
            return result;
        }

        public bool Insert(List<SmsInfo> mSmsList)
        {
            return true;
        }

        public bool Insert(SmsInfo mSms)
        {
            return true;
        }
   }
}
