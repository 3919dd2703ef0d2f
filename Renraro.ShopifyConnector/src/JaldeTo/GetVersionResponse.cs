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
    public class GetVersionResponse
    {
        
        [MessageBodyMemberAttribute(Name="GetVersionResponse", Namespace="http://renraro.com/", Order=0)]
        public JaldeTo.GetVersionResponseBody Body;
        
        public GetVersionResponse()
        {
        }
        
        public GetVersionResponse(JaldeTo.GetVersionResponseBody Body)
        {
            this.Body = Body;
        }
    }
}
