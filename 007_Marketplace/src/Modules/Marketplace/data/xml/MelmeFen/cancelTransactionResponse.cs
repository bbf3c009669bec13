using System.Diagnostics;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ServiceModel;

namespace Marketplace.MelmeFen {
    /// <remarks/>
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="cancelTransactionResponse", WrapperNamespace="urn:auctionwsdl", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class cancelTransactionResponse  {
        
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
        [XmlArrayItemAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [MessageBodyMemberAttribute(Namespace="", Order=3)]
        public JSONError[] json_errors;

        /// <remarks/>
        public cancelTransactionResponse() {
        }
        
        /// <remarks/>
        public cancelTransactionResponse(string version, string result, string message, JSONError[] json_errors) {
        }
    }
}
