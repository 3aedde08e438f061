using System.ServiceModel;
using System.ComponentModel;

namespace MELNEMEX.WareHouseMis.ClientDx.svrPoliceInterface
{
    [MessageContractAttribute(IsWrapped=false)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class funMainResponse
    {
        
        [MessageBodyMemberAttribute(Name="funMainResponse", Namespace="http://cxf.service.interface.example/", Order=0)]
        public MELNEMEX.WareHouseMis.ClientDx.svrPoliceInterface.funMainResponseBody Body;
        
        public funMainResponse()
        {
        }
        
        public funMainResponse(MELNEMEX.WareHouseMis.ClientDx.svrPoliceInterface.funMainResponseBody Body)
        {
            this.Body = Body;
        }
    }
}
