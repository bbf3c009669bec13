/*
 * Maps, through XmlSerializer attributes, the XML used for a product feed and for an order return.
 * productsType is the root element products in the RProduct schema namespace and holds productDto
 * records, whose parts nest down to locale-tagged text in i18NValueDto. Each shown property only
 * reads or writes its backing field, so the XML shape comes entirely from the attributes. Two
 * patterns need care: productDto and priceDto pair an Items array with a parallel ItemsElementName
 * array that names each item's element, and creationDate is written only when its Specified flag
 * is set. Child elements are declared unqualified, so only the root element carries the namespace.
 */
namespace Marketplace.OnBuy {
    
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class orderReturnDto {
        
        /// <summary>
        /// This is a value type with no Specified companion, so the serializer always writes a
        /// deliveryCosts element, as 0 when it was never set. Reading a document without the
        /// element also leaves 0, so a missing cost and a real zero cost cannot be told apart.
        /// </summary>
        private double deliveryCostsField;
        
        /// <summary>
        /// XmlArray with XmlArrayItem gives a wrapper element entries with one entry child per
        /// array item. A null array leaves the wrapper out entirely.
        /// </summary>
        private orderReturnEntryDto[] entriesField;
        
        /// <summary>
        /// This string, like orderNumber and returnNumber below, produces no element when null, and
        /// stays null after reading a document that lacks the element.
        /// </summary>
        private string merchantNotesField;
        
        private string orderNumberField;
        
        private string returnNumberField;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double deliveryCosts {
            get {
                return this.deliveryCostsField;
            }
            set {
                this.deliveryCostsField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("entry", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public orderReturnEntryDto[] entries {
            get {
                return this.entriesField;
            }
            set {
                this.entriesField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string merchantNotes {
            get {
                return this.merchantNotesField;
            }
            set {
                this.merchantNotesField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string orderNumber {
            get {
                return this.orderNumberField;
            }
            set {
                this.orderNumberField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string returnNumber {
            get {
                return this.returnNumberField;
            }
            set {
                this.returnNumberField = value;
            }
        }
    }


    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("products", Namespace="http://api.channelgate.de/schema/RProduct.xsd", IsNullable=false)]
    public partial class productsType {
        
        /// <summary>
        /// The serializer writes this in XML dateTime form, but only when creationDateSpecified is
        /// true; otherwise the value here is ignored on output.
        /// </summary>
        private System.DateTime creationDateField;
        
        /// <summary>
        /// This follows the XmlSerializer Specified convention: the serializer checks it before
        /// writing creationDate and sets it to true when it reads that element. Code that builds a
        /// feed must set both this flag and creationDate, because setting only the date sends
        /// nothing. XmlIgnore keeps the flag itself out of the XML.
        /// </summary>
        private bool creationDateFieldSpecified;
        
        /// <summary>
        /// XmlElement on an array, with no XmlArray, writes each product as a repeated product
        /// element directly under the root with no wrapper. A null array writes no product
        /// elements.
        /// </summary>
        private productDto[] productField;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime creationDate {
            get {
                return this.creationDateField;
            }
            set {
                this.creationDateField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool creationDateSpecified {
            get {
                return this.creationDateFieldSpecified;
            }
            set {
                this.creationDateFieldSpecified = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("product", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productDto[] product {
            get {
                return this.productField;
            }
            set {
                this.productField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class productDto {
        
        /// <summary>
        /// The items can be of several types, and the element names are declared per type. summary,
        /// description and name all share i18NTextDto, and bundlingId, refNumber and refGroup all
        /// share string, so the runtime type alone cannot choose the name. XmlChoiceIdentifier
        /// makes the serializer read the name from ItemsElementName at the same index. Array order
        /// is element order in the XML.
        /// </summary>
        private object[] itemsField;
        
        /// <summary>
        /// This must hold exactly one entry per Items entry, in the same order, and entry i names
        /// the element for Items[i]. For example, Items holding a string and then an int needs two
        /// names. The first chooses among bundlingId, refNumber and refGroup for the string, and
        /// the second must match stock for the int. On reading, the serializer fills both arrays
        /// side by side. XmlIgnore keeps this array out of the XML.
        /// </summary>
        private ItemsChoiceType1[] itemsElementNameField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("stock", typeof(int), Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.Xml.Serialization.XmlElementAttribute("description", typeof(i18NTextDto), Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        [global::System.Xml.Serialization.XmlElementAttribute("taxes", typeof(taxesDto), Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.Xml.Serialization.XmlElementAttribute("summary", typeof(i18NTextDto), Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.Xml.Serialization.XmlElementAttribute("simpleFeatures", typeof(productDtoSimpleFeatures), Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.Xml.Serialization.XmlElementAttribute("bundlingId", typeof(string), Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.Xml.Serialization.XmlElementAttribute("attributes", typeof(productDtoAttributes), Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.Xml.Serialization.XmlElementAttribute("deliveryCosts", typeof(currencyValueDto), Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.Xml.Serialization.XmlElementAttribute("name", typeof(i18NTextDto), Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.Xml.Serialization.XmlElementAttribute("options", typeof(productDtoOptions), Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.Xml.Serialization.XmlElementAttribute("refNumber", typeof(string), Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.Xml.Serialization.XmlElementAttribute("categories", typeof(productDtoCategories), Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.Xml.Serialization.XmlElementAttribute("price", typeof(priceDto), Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.Xml.Serialization.XmlElementAttribute("refGroup", typeof(string), Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType1[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class productDtoAttributes {
        
        /// <summary>
        /// productDtoAttributes is itself the wrapper and maps an anonymous schema type. Its
        /// attribute items are repeated attribute elements inside that wrapper, so the XML is
        /// attributes containing attribute elements, not built with XmlArray.
        /// </summary>
        private attributeDto[] attributeField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("attribute", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public attributeDto[] attribute {
            get {
                return this.attributeField;
            }
            set {
                this.attributeField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class attributeDto {
        
        /// <summary>
        /// Each attributeValueDto becomes a repeated entry element directly inside the attribute
        /// element, with no wrapper.
        /// </summary>
        private attributeValueDto[] entryField;
        
        /// <summary>
        /// key and unit are serialized as XML attributes on the attribute element, not as child
        /// elements, and a null value leaves the attribute out.
        /// </summary>
        private string keyField;
        
        private string unitField;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("entry", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public attributeValueDto[] entry {
            get {
                return this.entryField;
            }
            set {
                this.entryField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class attributeValueDto {
        
        /// <summary>
        /// IsNullable=true means a null array entry is written as a translation element marked
        /// xsi:nil="true" instead of being skipped, so positions in the array survive a round trip.
        /// On reading, such an element gives a null entry.
        /// </summary>
        private i18NValueDto[] translationField;
        
        /// <summary>
        /// This is a plain value element that sits beside the translation elements. The serializer
        /// does not tie it to them.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("translation", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public i18NValueDto[] translation {
            get {
                return this.translationField;
            }
            set {
                this.translationField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class i18NValueDto {
        
        /// <summary>
        /// This is written as an attribute of the element that holds the text, and is left out when
        /// null.
        /// </summary>
        private string localeField;

        /// <summary>
        /// XmlText makes this string the text content of the element itself, so an instance maps to
        /// a form like &lt;translation locale="..."&gt;text&lt;/translation&gt;, with no child
        /// element.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string locale {
            get {
                return this.localeField;
            }
            set {
                this.localeField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class taxesDto {
        
        /// <summary>
        /// Each string becomes a repeated tax element directly inside taxes. As with the
        /// translations, a null entry is kept as a nil tax element.
        /// </summary>
        private string[] taxField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("tax", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string[] tax {
            get {
                return this.taxField;
            }
            set {
                this.taxField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class simpleFeatureDto {
        
        /// <summary>
        /// XmlArray with XmlArrayItem gives a title wrapper whose children are translation
        /// elements. i18NTextDto differs: there, translation elements repeat directly under the
        /// parent with no extra wrapper.
        /// </summary>
        private i18NValueDto[] titleField;
        
        /// <summary>
        /// This follows the same pattern as title: a value wrapper element containing translation
        /// children.
        /// </summary>
        private i18NValueDto[] valueField;

        /// <summary>
        /// This becomes an attribute on the element that holds the feature, and is omitted when
        /// null.
        /// </summary>
        private string keyField;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("translation", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public i18NValueDto[] title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("translation", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public i18NValueDto[] value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class priceDto {
        
        /// <summary>
        /// All four possible elements are doubles, so the type cannot tell them apart and
        /// ItemsElementName decides each name. For example, Items of 19.99 and 24.99 need two
        /// names, and the second alone decides whether 24.99 is written as value, originalPrice,
        /// absoluteDiscount or relativeDiscount.
        /// </summary>
        private double[] itemsField;
        
        /// <summary>
        /// This runs parallel to Items with the same length and order, and entry i names Items[i].
        /// It is filled side by side with Items when a price is read.
        /// </summary>
        private ItemsChoiceType[] itemsElementNameField;

        /// <summary>
        /// This is a single attribute on the price element, so one currency applies to every number
        /// in Items. It is stored as an unchecked string.
        /// </summary>
        private string currencyField;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("absoluteDiscount", typeof(double), Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.Xml.Serialization.XmlElementAttribute("relativeDiscount", typeof(double), Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        [global::System.Xml.Serialization.XmlElementAttribute("value", typeof(double), Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.Xml.Serialization.XmlElementAttribute("originalPrice", typeof(double), Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class optionDto {
        
        /// <summary>
        /// This becomes a name wrapper element with translation children, like
        /// simpleFeatureDto.title.
        /// </summary>
        private i18NValueDto[] nameField;
        
        /// <summary>
        /// There is no choice identifier here, so each item's runtime type picks its element inside
        /// the value wrapper: a string is written as key and an i18NTextDto as name. An item of any
        /// other type cannot be serialized. On reading, key children become strings and name
        /// children become i18NTextDto objects, in document order, and both kinds may be mixed.
        /// </summary>
        private object[] valueField;

        /// <summary>
        /// This is the option's identifier, written as an attribute on the option element.
        /// </summary>
        private string keyField;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("translation", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public i18NValueDto[] name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("key", typeof(string), Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("name", typeof(i18NTextDto), Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public object[] value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class i18NTextDto {
        
        /// <summary>
        /// These are repeated translation elements placed directly under whichever element uses
        /// this type, such as name, summary or description in productDto and name items in
        /// optionDto. Null entries become nil elements.
        /// </summary>
        private i18NValueDto[] translationField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("translation", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public i18NValueDto[] translation {
            get {
                return this.translationField;
            }
            set {
                this.translationField = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class currencyValueDto {
        
        /// <summary>
        /// This is an attribute on the element, such as deliveryCosts in productDto, and is left
        /// out when null.
        /// </summary>
        private string currencyField;

        /// <summary>
        /// XmlText stores the amount as the element's raw text string, so no number parsing happens
        /// here. orderReturnDto.deliveryCosts differs because the serializer parses it as a double.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class productDtoCategories {
        
        /// <summary>
        /// productDtoCategories is the anonymous wrapper. Each string becomes a repeated category
        /// element inside it, and a null array writes an empty categories element if the wrapper
        /// itself is present.
        /// </summary>
        private string[] categoryField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("category", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class productDtoOptions {
        
        /// <summary>
        /// Each optionDto becomes a repeated option element inside the anonymous options wrapper,
        /// in array order.
        /// </summary>
        private optionDto[] optionField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("option", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public optionDto[] option {
            get {
                return this.optionField;
            }
            set {
                this.optionField = value;
            }
        }
    }
}
