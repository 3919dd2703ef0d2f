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
    public class ShortFormToXmlWhereClauseResponse
    {
        
        [MessageBodyMemberAttribute(Name="ShortFormToXmlWhereClauseResponse", Namespace="http://renraro.com/", Order=0)]
        public JaldeTo.ShortFormToXmlWhereClauseResponseBody Body;
        
        public ShortFormToXmlWhereClauseResponse()
        {
        }
        
        public ShortFormToXmlWhereClauseResponse(JaldeTo.ShortFormToXmlWhereClauseResponseBody Body)
        {
            this.Body = Body;
        }
    }
}
