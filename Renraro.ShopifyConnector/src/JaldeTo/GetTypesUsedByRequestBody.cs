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
    public class GetTypesUsedByRequestBody
    {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public JaldeTo.ArrayOfInt itemIDs;

        [DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string language;
        
        public GetTypesUsedByRequestBody()
        {
        }
        
        public GetTypesUsedByRequestBody(JaldeTo.ArrayOfInt itemIDs, string language)
        {
            this.itemIDs = itemIDs;
            this.language = language;
        }
    }
}
