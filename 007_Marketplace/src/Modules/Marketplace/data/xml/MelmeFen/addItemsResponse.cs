using System.Diagnostics;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ServiceModel;

namespace Marketplace.MelmeFen {
    /// <remarks/>
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="addItemsResponse", WrapperNamespace="urn:auctionwsdl", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class addItemsResponse  {
        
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
        [XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [MessageBodyMemberAttribute(Namespace="", Order=3)]
        public Item[] itemList;
        
        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="", Order=4)]
        public int count;

        /// <remarks/>
        public addItemsResponse() {
        }
        
        /// <remarks/>
        public addItemsResponse(string version, string result, string message, Item[] itemList, int count) {
        }
    }
}
