/*
 * Builds the client side of the Interest service over WCF. The constructor stores the config file
 * and endpoint name. CreateClient, the base class's hook for getting a proxy, then opens a typed
 * channel from those two stored settings.
 */
namespace Zendator.LMS.ServiceCaller
{
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
#region  Service接口 自动产生程序  只能自己修改其中内容 产生程序为Service接口层 
      /// <summary>
      /// Interest调用类,该类是WCF客户端类，是对服务端的映射集合。 
      /// </summary>
      public class InterestCaller : BaseWCFService<InterestInfo>, IInterestService
      {
            /// <summary>
            /// Interest调用类,该类是WCF客户端类构造函数。 
            /// </summary>
            public InterestCaller()
            {
                 configurationPath = "WcfConfig.config";
                 // CreateSubClient passes this name to CustomClientChannel together with the file
                 // path above. Changing either value changes which endpoint each new channel is
                 // built from.
                 endpointConfigurationName = "WSHttpBinding_IInterestService";
            }

            /// <summary>
            /// Interest调用其它辅助性接口服务创建方法。 
            /// </summary>
            /// <returns>Interest接口返回内容。</returns>
            protected override IBaseService<InterestInfo> CreateClient()
            {
                 // Returning an IInterestService from a method typed IBaseService<InterestInfo>
                 // compiles only because that interface derives from it.
                 return CreateSubClient();
            }

            private IInterestService CreateSubClient()
            {
                // Each call constructs a new CustomClientChannel rather than reusing one.
                CustomClientChannel<IInterestService> channel = new CustomClientChannel<IInterestService>(endpointConfigurationName, configurationPath);
                return channel.CreateChannel();
            }



      }
#endregion
}
