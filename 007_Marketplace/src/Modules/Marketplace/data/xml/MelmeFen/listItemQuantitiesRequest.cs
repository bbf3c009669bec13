using System.Diagnostics;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ServiceModel;

namespace Marketplace.MelmeFen {
    /// <remarks/>
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="listItemQuantities", WrapperNamespace="urn:auctionwsdl", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class listItemQuantitiesRequest  {
        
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
        [MessageBodyMemberAttribute(Namespace="", Order=3)]
        public int seller;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="", Order=4)]
        public int page;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="", Order=5)]
        public int count;

        /// <remarks/>
        public listItemQuantitiesRequest() {
        }
        
        /// <remarks/>
        public listItemQuantitiesRequest(string version, string message, Login login, int seller, int page, int count) {
        }
    }
}
