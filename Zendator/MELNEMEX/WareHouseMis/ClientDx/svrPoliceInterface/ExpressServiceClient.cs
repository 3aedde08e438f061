/*
 * WCF client for one SOAP operation, funMain, which sends a single string and returns a single
 * string. The message contract is unwrapped: funMainRequest carries a body element named funMain
 * in the service namespace. The body classes hold the argument in arg0 and the reply in return,
 * each in an empty data-contract namespace. ExpressServiceClient takes its binding and address
 * from the configuration entry named by ConfigurationName. Its string overload wraps the argument,
 * calls the channel through the explicit interface member, and unwraps the reply.
 */
using System.ServiceModel;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace MELNEMEX.WareHouseMis.ClientDx.svrPoliceInterface
{
    /// <summary>
    /// 公安寄递实名登记接口（服务引用）：funMain(json) 返回结果文本；地址由配置文件中 contract="svrPoliceInterface.ExpressService" 的 client endpoint 给出
    /// </summary>
    [ServiceContract(Namespace = "http://cxf.service.interface.example/", ConfigurationName = "svrPoliceInterface.ExpressService")]
    public interface ExpressService
    {
        /// <summary>
        /// An empty Action sends the request without a SOAP action, and a ReplyAction of "*"
        /// accepts a reply carrying any action.
        /// </summary>
        [OperationContract(Action = "", ReplyAction = "*")]
        funMainResponse funMain(funMainRequest request);
    }

    [MessageContract(IsWrapped = false)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class funMainRequest
    {
        [MessageBodyMember(Name = "funMain", Namespace = "http://cxf.service.interface.example/", Order = 0)]
        public funMainRequestBody Body;

        public funMainRequest()
        {
        }

        public funMainRequest(funMainRequestBody Body)
        {
            this.Body = Body;
        }
    }

    [DataContract(Namespace = "")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class funMainRequestBody
    {
        /// <summary>
        /// EmitDefaultValue false leaves the element out of the message when arg0 is null.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string arg0;

        public funMainRequestBody()
        {
        }

        public funMainRequestBody(string arg0)
        {
            this.arg0 = arg0;
        }
    }

    [DataContract(Namespace = "")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public partial class funMainResponseBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string @return;

        public funMainResponseBody()
        {
        }

        public funMainResponseBody(string @return)
        {
            this.@return = @return;
        }
    }

    public partial class ExpressServiceClient : ClientBase<ExpressService>, ExpressService
    {
        public ExpressServiceClient()
        {
        }

        funMainResponse ExpressService.funMain(funMainRequest request)
        {
            return Channel.funMain(request);
        }

        public string funMain(string arg0)
        {
            // Mono's HTTP client resumes its reads on the caller's SynchronizationContext: called from the UI thread,
            // the call would wait on the thread it blocks. It runs without one, as on .NET.
            System.Threading.SynchronizationContext context = System.Threading.SynchronizationContext.Current;
            // The context is cleared only for the duration of the call. The finally block restores
            // the caller's context even when the call throws.
            System.Threading.SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                funMainResponse retVal = ((ExpressService)this).funMain(new funMainRequest(new funMainRequestBody(arg0)));
                return retVal.Body.@return;
            }
            finally
            {
                System.Threading.SynchronizationContext.SetSynchronizationContext(context);
            }
        }
    }
}
