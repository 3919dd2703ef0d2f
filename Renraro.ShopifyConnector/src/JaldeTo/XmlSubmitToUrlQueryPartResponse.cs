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
    public class XmlSubmitToUrlQueryPartResponse
    {
        
        [MessageBodyMemberAttribute(Name="XmlSubmitToUrlQueryPartResponse", Namespace="http://renraro.com/", Order=0)]
        public JaldeTo.XmlSubmitToUrlQueryPartResponseBody Body;
        
        public XmlSubmitToUrlQueryPartResponse()
        {
        }
        
        public XmlSubmitToUrlQueryPartResponse(JaldeTo.XmlSubmitToUrlQueryPartResponseBody Body)
        {
            this.Body = Body;
        }
    }
}
