using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace JaldeTo
{
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://renraro.com/")]
    public class ShortFormToXmlWhereClauseRequestBody
    {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string shortFormQuery;
        
        public ShortFormToXmlWhereClauseRequestBody()
        {
        }
        
        public ShortFormToXmlWhereClauseRequestBody(string shortFormQuery)
        {
            this.shortFormQuery = shortFormQuery;
        }
    }
}
