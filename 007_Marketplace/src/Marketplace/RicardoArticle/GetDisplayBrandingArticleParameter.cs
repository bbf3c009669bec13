namespace Marketplace.RicardoArticle
{
    using System.Runtime.Serialization;
    using System;
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetDisplayBrandingArticleParameter", Namespace="http://ricardo.contracts")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    public class GetDisplayBrandingArticleParameter : GetDisplayArticleParameter {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BrandingDetailsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ContactFormMessagesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool BrandingDetails {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.BrandingDetailsField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                if ((this.BrandingDetailsField.Equals(value) != true)) {
                    this.BrandingDetailsField = value;
                    this.RaisePropertyChanged("BrandingDetails");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ContactFormMessages {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.ContactFormMessagesField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                if ((this.ContactFormMessagesField.Equals(value) != true)) {
                    this.ContactFormMessagesField = value;
                    this.RaisePropertyChanged("ContactFormMessages");
                }
            }
        }
    }
}
