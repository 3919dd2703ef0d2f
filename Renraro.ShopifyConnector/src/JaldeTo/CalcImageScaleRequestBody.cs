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
    public class CalcImageScaleRequestBody
    {
        
        [DataMemberAttribute(IsRequired=true, Order=0)]
        public int maxWidth;

        [DataMemberAttribute(IsRequired=true, Order=1)]
        public int maxHeight;

        [DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public JaldeTo.ArrayOfGuid imageIDs;
        
        public CalcImageScaleRequestBody()
        {
        }
        
        public CalcImageScaleRequestBody(int maxWidth, int maxHeight, JaldeTo.ArrayOfGuid imageIDs)
        {
            this.maxWidth = maxWidth;
            this.maxHeight = maxHeight;
            this.imageIDs = imageIDs;
        }
    }
}
