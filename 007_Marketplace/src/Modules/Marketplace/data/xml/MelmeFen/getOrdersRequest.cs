using System.Diagnostics;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ServiceModel;

namespace Marketplace.MelmeFen {
    /// <remarks/>
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="getOrders", WrapperNamespace="urn:auctionwsdl", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getOrdersRequest  {
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string version;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string message;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="", Order=2)]
        public Login login;

        /// <remarks/>
        public getOrdersRequest() {
        }
        
        /// <remarks/>
        public getOrdersRequest(string version, string message, Login login) {
        }
    }
}
