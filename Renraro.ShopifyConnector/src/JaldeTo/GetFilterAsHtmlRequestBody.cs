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
    public class GetFilterAsHtmlRequestBody
    {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string filterID;

        [DataMemberAttribute(EmitDefaultValue = false, Order = 1)]
        public string searchFeature;

        public GetFilterAsHtmlRequestBody() { }

        public GetFilterAsHtmlRequestBody(string filterID, string searchFeature)
        {
            this.filterID = filterID;
            this.searchFeature = searchFeature;
        }
    }
}
