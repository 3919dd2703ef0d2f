using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;

namespace JaldeTo
{
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class GetSelectableFeaturesResponse
    {
        
        [MessageBodyMemberAttribute(Name="GetSelectableFeaturesResponse", Namespace="http://renraro.com/", Order=0)]
        public JaldeTo.GetSelectableFeaturesResponseBody Body;
        
        public GetSelectableFeaturesResponse()
        {
        }
        
        public GetSelectableFeaturesResponse(JaldeTo.GetSelectableFeaturesResponseBody Body)
        {
            this.Body = Body;
        }
    }
}
