using System.Diagnostics;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ServiceModel;

namespace Marketplace.MelmeFen {
    /// <remarks/>
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="getCategories_noRPCResponse", WrapperNamespace="urn:auctionwsdl", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getCategories_noRPCResponse  {
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string version;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string result;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string message;
        
        /// <remarks/>
        [XmlArrayAttribute()]
        [XmlArrayItemAttribute("category", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [MessageBodyMemberAttribute(Namespace="", Order=3)]
        public Category[] categories;

        /// <remarks/>
        public getCategories_noRPCResponse() {
        }
        
        /// <remarks/>
        public getCategories_noRPCResponse(string version, string result, string message, Category[] categories) {
        }
    }
}
