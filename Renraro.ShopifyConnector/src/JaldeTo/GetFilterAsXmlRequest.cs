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
    public class GetFilterAsXmlRequest
    {
        
        [MessageBodyMemberAttribute(Name="GetFilterAsXml", Namespace="http://renraro.com/", Order=0)]
        public JaldeTo.GetFilterAsXmlRequestBody Body;
        
        public GetFilterAsXmlRequest()
        {
        }
        
        public GetFilterAsXmlRequest(JaldeTo.GetFilterAsXmlRequestBody Body)
        {
            this.Body = Body;
        }
    }
}
