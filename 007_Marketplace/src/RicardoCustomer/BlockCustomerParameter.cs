using System;
using System.Runtime.Serialization;

namespace Marketplace.RicardoCustomer
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [Serializable()]
    [DataContract(Name="BlockCustomerParameter", Namespace="http://ricardo.contracts")]
    public class BlockCustomerParameter : Marketplace.RicardoCustomer.BaseCustomerCareParameter
    {
        
        [OptionalField()]
        private string CommentForCustomerField;
        
        [OptionalField()]
        private bool SendMailToCustomerField;
        
        [DataMember()]
        public string CommentForCustomer
        {
            get
            {
                return default(string);
            }
            set
            {
            }
        }
        
        [DataMember()]
        public bool SendMailToCustomer
        {
            get
            {
                return this.SendMailToCustomerField;
            }
            set
            {
                this.SendMailToCustomerField = value;
            }
        }
    }
}
