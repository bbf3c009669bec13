namespace Marketplace.MelmeFen {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:auctionwsdl")]
    public partial class Item : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int itemnumField;
        
        private bool itemnumFieldSpecified;
        
        private float item_priceField;
        
        private bool item_priceFieldSpecified;
        
        private string item_eanField;
        
        private int item_quantityField;
        
        private bool item_quantityFieldSpecified;
        
        private int item_hiddenField;
        
        private bool item_hiddenFieldSpecified;
        
        private int item_disable_globalField;
        
        private bool item_disable_globalFieldSpecified;
        
        private string item_location_cityField;
        
        private string item_location_countryField;
        
        private string item_location_zipField;
        
        private string item_titleField;
        
        private string item_subtitleField;
        
        private string item_descriptionField;
        
        private string item_description_tagsField;
        
        private Image[] imagesField;
        
        private ItemCategory category_1Field;
        
        private ItemCategory category_2Field;
        
        private ItemCategory category_3Field;
        
        private float item_shipping_priceField;
        
        private bool item_shipping_priceFieldSpecified;
        
        private float item_taxField;
        
        private bool item_taxFieldSpecified;
        
        private float item_weightField;
        
        private bool item_weightFieldSpecified;
        
        private float item_volumeField;
        
        private bool item_volumeFieldSpecified;
        
        private string unique_idField;
        
        private int item_conditionField;
        
        private bool item_conditionFieldSpecified;
        
        private string variant_groupField;
        
        private Attribute[] attributesField;
        
        private Variant[] variantsField;
        
        private int ppu_idField;
        
        private bool ppu_idFieldSpecified;
        
        private string item_price_per_unitField;
        
        private int seller_country_group1Field;
        
        private bool seller_country_group1FieldSpecified;
        
        private int seller_country_group2Field;
        
        private bool seller_country_group2FieldSpecified;
        
        private int seller_country_group3Field;
        
        private bool seller_country_group3FieldSpecified;
        
        private int seller_country_group4Field;
        
        private bool seller_country_group4FieldSpecified;
        
        private int seller_country_group5Field;
        
        private bool seller_country_group5FieldSpecified;
        
        private int sellerField;
        
        private bool sellerFieldSpecified;
        
        private string sourceField;
        
        private int create_on_updateField;
        
        private bool create_on_updateFieldSpecified;
        
        private float item_unit_quantityField;
        
        private bool item_unit_quantityFieldSpecified;
        
        private string item_unit_typeField;
        
        private float item_base_priceField;
        
        private bool item_base_priceFieldSpecified;
        
        private int item_show_saleField;
        
        private bool item_show_saleFieldSpecified;
        
        private int item_sale_typeField;
        
        private bool item_sale_typeFieldSpecified;
        
        private string item_skuField;

        private int error_statusField;
        
        private bool error_statusFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int itemnum {
            get {
                return this.itemnumField;
            }
            set {
                this.itemnumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool itemnumSpecified {
            get {
                return this.itemnumFieldSpecified;
            }
            set {
                this.itemnumFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float item_price {
            get {
                return this.item_priceField;
            }
            set {
                this.item_priceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool item_priceSpecified {
            get {
                return this.item_priceFieldSpecified;
            }
            set {
                this.item_priceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string item_ean {
            get {
                return this.item_eanField;
            }
            set {
                this.item_eanField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int item_quantity {
            get {
                return this.item_quantityField;
            }
            set {
                this.item_quantityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool item_quantitySpecified {
            get {
                return this.item_quantityFieldSpecified;
            }
            set {
                this.item_quantityFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int item_hidden {
            get {
                return this.item_hiddenField;
            }
            set {
                this.item_hiddenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool item_hiddenSpecified {
            get {
                return this.item_hiddenFieldSpecified;
            }
            set {
                this.item_hiddenFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int item_disable_global {
            get {
                return this.item_disable_globalField;
            }
            set {
                this.item_disable_globalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool item_disable_globalSpecified {
            get {
                return this.item_disable_globalFieldSpecified;
            }
            set {
                this.item_disable_globalFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string item_location_city {
            get {
                return this.item_location_cityField;
            }
            set {
                this.item_location_cityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string item_location_country {
            get {
                return this.item_location_countryField;
            }
            set {
                this.item_location_countryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string item_location_zip {
            get {
                return this.item_location_zipField;
            }
            set {
                this.item_location_zipField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string item_title {
            get {
                return this.item_titleField;
            }
            set {
                this.item_titleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string item_subtitle {
            get {
                return this.item_subtitleField;
            }
            set {
                this.item_subtitleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string item_description {
            get {
                return this.item_descriptionField;
            }
            set {
                this.item_descriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string item_description_tags {
            get {
                return this.item_description_tagsField;
            }
            set {
                this.item_description_tagsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("image", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public Image[] images {
            get {
                return this.imagesField;
            }
            set {
                this.imagesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ItemCategory category_1 {
            get {
                return this.category_1Field;
            }
            set {
                this.category_1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ItemCategory category_2 {
            get {
                return this.category_2Field;
            }
            set {
                this.category_2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ItemCategory category_3 {
            get {
                return this.category_3Field;
            }
            set {
                this.category_3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float item_shipping_price {
            get {
                return this.item_shipping_priceField;
            }
            set {
                this.item_shipping_priceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool item_shipping_priceSpecified {
            get {
                return this.item_shipping_priceFieldSpecified;
            }
            set {
                this.item_shipping_priceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float item_tax {
            get {
                return this.item_taxField;
            }
            set {
                this.item_taxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool item_taxSpecified {
            get {
                return this.item_taxFieldSpecified;
            }
            set {
                this.item_taxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float item_weight {
            get {
                return this.item_weightField;
            }
            set {
                this.item_weightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool item_weightSpecified {
            get {
                return this.item_weightFieldSpecified;
            }
            set {
                this.item_weightFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float item_volume {
            get {
                return this.item_volumeField;
            }
            set {
                this.item_volumeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool item_volumeSpecified {
            get {
                return this.item_volumeFieldSpecified;
            }
            set {
                this.item_volumeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string unique_id {
            get {
                return this.unique_idField;
            }
            set {
                this.unique_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int item_condition {
            get {
                return this.item_conditionField;
            }
            set {
                this.item_conditionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool item_conditionSpecified {
            get {
                return this.item_conditionFieldSpecified;
            }
            set {
                this.item_conditionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string variant_group {
            get {
                return this.variant_groupField;
            }
            set {
                this.variant_groupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("attribute", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public Attribute[] attributes {
            get {
                return this.attributesField;
            }
            set {
                this.attributesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("variant", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public Variant[] variants {
            get {
                return this.variantsField;
            }
            set {
                this.variantsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ppu_id {
            get {
                return this.ppu_idField;
            }
            set {
                this.ppu_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ppu_idSpecified {
            get {
                return this.ppu_idFieldSpecified;
            }
            set {
                this.ppu_idFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string item_price_per_unit {
            get {
                return this.item_price_per_unitField;
            }
            set {
                this.item_price_per_unitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int seller_country_group1 {
            get {
                return this.seller_country_group1Field;
            }
            set {
                this.seller_country_group1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool seller_country_group1Specified {
            get {
                return this.seller_country_group1FieldSpecified;
            }
            set {
                this.seller_country_group1FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int seller_country_group2 {
            get {
                return this.seller_country_group2Field;
            }
            set {
                this.seller_country_group2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool seller_country_group2Specified {
            get {
                return this.seller_country_group2FieldSpecified;
            }
            set {
                this.seller_country_group2FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int seller_country_group3 {
            get {
                return this.seller_country_group3Field;
            }
            set {
                this.seller_country_group3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool seller_country_group3Specified {
            get {
                return this.seller_country_group3FieldSpecified;
            }
            set {
                this.seller_country_group3FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int seller_country_group4 {
            get {
                return this.seller_country_group4Field;
            }
            set {
                this.seller_country_group4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool seller_country_group4Specified {
            get {
                return this.seller_country_group4FieldSpecified;
            }
            set {
                this.seller_country_group4FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int seller_country_group5 {
            get {
                return this.seller_country_group5Field;
            }
            set {
                this.seller_country_group5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool seller_country_group5Specified {
            get {
                return this.seller_country_group5FieldSpecified;
            }
            set {
                this.seller_country_group5FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int seller {
            get {
                return this.sellerField;
            }
            set {
                this.sellerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sellerSpecified {
            get {
                return this.sellerFieldSpecified;
            }
            set {
                this.sellerFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int create_on_update {
            get {
                return this.create_on_updateField;
            }
            set {
                this.create_on_updateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool create_on_updateSpecified {
            get {
                return this.create_on_updateFieldSpecified;
            }
            set {
                this.create_on_updateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float item_unit_quantity {
            get {
                return this.item_unit_quantityField;
            }
            set {
                this.item_unit_quantityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool item_unit_quantitySpecified {
            get {
                return this.item_unit_quantityFieldSpecified;
            }
            set {
                this.item_unit_quantityFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string item_unit_type {
            get {
                return this.item_unit_typeField;
            }
            set {
                this.item_unit_typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float item_base_price {
            get {
                return this.item_base_priceField;
            }
            set {
                this.item_base_priceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool item_base_priceSpecified {
            get {
                return this.item_base_priceFieldSpecified;
            }
            set {
                this.item_base_priceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int item_show_sale {
            get {
                return this.item_show_saleField;
            }
            set {
                this.item_show_saleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool item_show_saleSpecified {
            get {
                return this.item_show_saleFieldSpecified;
            }
            set {
                this.item_show_saleFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int item_sale_type {
            get {
                return this.item_sale_typeField;
            }
            set {
                this.item_sale_typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool item_sale_typeSpecified {
            get {
                return this.item_sale_typeFieldSpecified;
            }
            set {
                this.item_sale_typeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string item_sku {
            get {
                return this.item_skuField;
            }
            set {
                this.item_skuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int error_status {
            get {
                return this.error_statusField;
            }
            set {
                this.error_statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool error_statusSpecified {
            get {
                return this.error_statusFieldSpecified;
            }
            set {
                this.error_statusFieldSpecified = value;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
