using System.Diagnostics;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ServiceModel;

namespace Marketplace.MelmeFen {
    /// <remarks/>
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="getCategories_noRPC", WrapperNamespace="urn:auctionwsdl", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getCategories_noRPCRequest  {
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string version;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="", Order=1)]
        public Login login;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string parent;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="", Order=3)]
        public int depthlimit;

        /// <remarks/>
        public getCategories_noRPCRequest() {
        }
        
        /// <remarks/>
        public getCategories_noRPCRequest(string version, Login login, string parent, int depthlimit) {
        }
    }
}
