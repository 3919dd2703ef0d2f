using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace JaldeTo
{
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [CollectionDataContractAttribute(Name="ArrayOfGuid", Namespace="http://renraro.com/", ItemName="guid")]
    public class ArrayOfGuid : List<string>
    {

        public ArrayOfGuid()
        {
        }
    }
}
