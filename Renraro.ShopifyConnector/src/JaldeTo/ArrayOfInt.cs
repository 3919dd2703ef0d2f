using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace JaldeTo
{
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.2.0-preview1.23462.5")]
    [CollectionDataContractAttribute(Name="ArrayOfInt", Namespace="http://renraro.com/", ItemName="int")]
    public class ArrayOfInt : List<int>
    {

        public ArrayOfInt()
        {
        }
    }
}
