using System.Diagnostics;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ServiceModel;

namespace Marketplace.MelmeFen {
    /// <remarks/>
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="getTransactions", WrapperNamespace="urn:auctionwsdl", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getTransactionsRequest  {
        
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
        public string target;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="", Order=4)]
        public int num;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="", Order=5)]
        public int page;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="", Order=6)]
        public string fromDate;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="", Order=7)]
        public string toDate;

        /// <remarks/>
        public getTransactionsRequest() {
        }
        
        /// <remarks/>
        public getTransactionsRequest(string version, string message, Login login, string target, int num, int page, string fromDate, string toDate) {
        }
    }
}
