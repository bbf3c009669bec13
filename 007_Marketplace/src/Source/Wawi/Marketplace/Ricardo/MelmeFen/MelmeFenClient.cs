/*
 * WCF service contract for a SOAP auction service covering items, categories, external categories,
 * sources, terms, import sessions, orders and transactions. Most of its 40 operations are RPC
 * style: each sends version and message by reference, receives a result string, and passes payload
 * as in, ref or out parameters. The other operations exchange a request message type for a
 * response message type instead. A channel or client built from this interface turns each method
 * call into one SOAP request whose action header is the Action string shown on that method.
 */
namespace Marketplace.MelmeFen
{
    
    
    /// <summary>
    /// ConfigurationName is the key that endpoint configuration entries must use for this contract.
    /// The contract namespace must equal the service's target namespace or message elements will
    /// not bind.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(Namespace="urn:auctionwsdl", ConfigurationName="MelmeFen.auctionwsdlPortType")]
    public interface auctionwsdlPortType {
        
        /// <summary>
        /// RPC style serializes each argument as a message part named after its parameter.
        /// SupportFaults lets XmlSerializer read SOAP faults, and ReplyAction "*" accepts a reply
        /// with any action. Item is sent as the query and then overwritten with the reply's value,
        /// as are version and message; result is only received.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="urn:auctionwsdl#getItem", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        void getItem(ref string version, out string result, ref string message, Login login, ref Item item);
        
        /// <summary>
        /// Same shape as getItem. After the call the caller's item variable holds the service's
        /// returned item, not the one that was sent.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="urn:auctionwsdl#addItem", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        void addItem(ref string version, out string result, ref string message, Login login, ref Item item);
        
        /// <summary>
        /// No Style is set, so this uses document style. All inputs travel inside addItemsRequest
        /// and all outputs inside addItemsResponse, rather than as ref/out parameters.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="urn:auctionwsdl#addItems", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Marketplace.MelmeFen.addItemsResponse addItems(Marketplace.MelmeFen.addItemsRequest request);
        
        /// <summary>
        /// Single-item update with the same ref/out pattern as addItem. updateItems is the
        /// message-type counterpart.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="urn:auctionwsdl#updateItem", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        void updateItem(ref string version, out string result, ref string message, Login login, ref Item item);
        
        /// <summary>
        /// Message-type operation shaped like addItems.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="urn:auctionwsdl#updateItems", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Marketplace.MelmeFen.updateItemsResponse updateItems(Marketplace.MelmeFen.updateItemsRequest request);
        
        /// <summary>
        /// The item is sent by reference and replaced by the reply. Do not assume the object still
        /// holds what was sent.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="urn:auctionwsdl#deleteItem", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        void deleteItem(ref string version, out string result, ref string message, Login login, ref Item item);
        
        /// <summary>
        /// There is no seller-number parameter, so anything that selects items travels in login or
        /// item.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="urn:auctionwsdl#deleteItemsBySeller", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        void deleteItemsBySeller(ref string version, out string result, ref string message, Login login, ref Item item);
        
        /// <summary>
        /// Signature identical to deleteItemsBySeller. The service tells the two apart only by the
        /// SOAP action.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="urn:auctionwsdl#deleteItemsBySellerType2", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        void deleteItemsBySellerType2(ref string version, out string result, ref string message, Login login, ref Item item);
        
        /// <summary>
        /// Document style with request/response message types, unlike the RPC category operations
        /// around it.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="urn:auctionwsdl#getCategories_noRPC", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Marketplace.MelmeFen.getCategories_noRPCResponse getCategories_noRPC(Marketplace.MelmeFen.getCategories_noRPCRequest request);
        
        /// <summary>
        /// Category is out-only, so nothing is sent for it. Only the numeric id selects the
        /// category, and the reply fills the out value.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="urn:auctionwsdl#getCategory", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        void getCategory(ref string version, out string result, ref string message, out CategoryData category, Login login, int categoryId);
        
        /// <summary>
        /// Returns no typed data. The outputs are version, result and message only.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="urn:auctionwsdl#getCategoryPath", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        void getCategoryPath(ref string version, out string result, ref string message, Login login, int categoryId);
        
        /// <summary>
        /// The only operation that takes LoginPW rather than Login. Its payload comes back in an
        /// out Item and is not sent.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="urn:auctionwsdl#getToken", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        void getToken(ref string version, out string result, ref string message, out Item item, LoginPW login);
        
        /// <summary>
        /// No typed count is returned: the outputs are version, result and message, and the seller
        /// is a plain int.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="urn:auctionwsdl#getItemsCount", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        void getItemsCount(ref string version, out string result, ref string message, Login login, int seller);
        
        /// <summary>
        /// Message-type operation like addItems.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="urn:auctionwsdl#getExistingItems", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Marketplace.MelmeFen.getExistingItemsResponse getExistingItems(Marketplace.MelmeFen.getExistingItemsRequest request);
        
        /// <summary>
        /// Terms is out-only; only login and the seller number are sent with version and message.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="urn:auctionwsdl#getTerms", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        void getTerms(ref string version, out string result, ref string message, out Terms terms, Login login, int sellernum);
        
        /// <summary>
        /// RPC parts follow parameter order, so sellernum goes before terms on the wire. Terms is
        /// sent and replaced by the reply.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="urn:auctionwsdl#addTerms", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        void addTerms(ref string version, out string result, ref string message, Login login, int sellernum, ref Terms terms);
        
        /// <summary>
        /// Unlike addTerms, terms is out-only here. Only login and sellernum are sent with version
        /// and message, and the reply supplies a Terms value.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="urn:auctionwsdl#deleteTerms", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        void deleteTerms(ref string version, out string result, ref string message, out Terms terms, Login login, int sellernum);
        
        /// <summary>
        /// C# forbids two parameters named category, so the out CategoryData is declared category1
        /// and MessageParameter renames it to category on the wire. The out part belongs to the
        /// reply and the in part to the request, so the names do not collide there. Both category
        /// and category2 are sent as inputs.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="urn:auctionwsdl#addCategory", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        void addCategory(ref string version, out string result, ref string message, [global::System.ServiceModel.MessageParameterAttribute(Name="category")] out CategoryData category1, Login login, Category category, Category category2);
        
        /// <summary>
        /// Same layout and renaming as addCategory; only the action differs.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="urn:auctionwsdl#deleteCategory", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        void deleteCategory(ref string version, out string result, ref string message, [global::System.ServiceModel.MessageParameterAttribute(Name="category")] out CategoryData category1, Login login, Category category, Category category2);
        
        /// <summary>
        /// The category is chosen by id, name and path are sent as plain strings, and the reply's
        /// data returns as out CategoryData.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="urn:auctionwsdl#changeCategoryName", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        void changeCategoryName(ref string version, out string result, ref string message, out CategoryData category, Login login, int categoryId, string categoryName, string categoryPath);
        
        /// <summary>
        /// Both ids are plain ints. Swapping categoryId and categoryFrom still compiles but sends
        /// the values under the wrong part names.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="urn:auctionwsdl#changeCategoryFrom", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        void changeCategoryFrom(ref string version, out string result, ref string message, out CategoryData category, Login login, int categoryId, int categoryFrom);
        
        /// <summary>
        /// Same parameter layout and category1 rename as addCategory; only the action differs.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="urn:auctionwsdl#moveItems", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        void moveItems(ref string version, out string result, ref string message, [global::System.ServiceModel.MessageParameterAttribute(Name="category")] out CategoryData category1, Login login, Category category, Category category2);
        
        /// <summary>
        /// ExternalCategory is sent by value, so the caller's object is never updated. The outputs
        /// are only version, result and message.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="urn:auctionwsdl#addExternalCategory", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        void addExternalCategory(ref string version, out string result, ref string message, Login login, ExternalCategory category);
        
        /// <summary>
        /// Sends an ExternalCategories value in one RPC call; nothing typed is returned.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="urn:auctionwsdl#addExternalCategories", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        void addExternalCategories(ref string version, out string result, ref string message, Login login, ExternalCategories categories);
        
        /// <summary>
        /// Same shape as addExternalCategory.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="urn:auctionwsdl#updateExternalCategory", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        void updateExternalCategory(ref string version, out string result, ref string message, Login login, ExternalCategory category);
        
        /// <summary>
        /// Same shape as addExternalCategory.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="urn:auctionwsdl#deleteExternalCategory", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        void deleteExternalCategory(ref string version, out string result, ref string message, Login login, ExternalCategory category);
        
        /// <summary>
        /// The only single external-category call that passes the category by reference, so the
        /// sent value is both the query and the holder of the reply.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="urn:auctionwsdl#getExternalCategory", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        void getExternalCategory(ref string version, out string result, ref string message, Login login, ref ExternalCategory category);
        
        /// <summary>
        /// Returns two outs, the list data and a count; the filter is input only.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="urn:auctionwsdl#getCategoriesList", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        void getCategoriesList(ref string version, out string result, ref string message, out CategoriesListData categories, out int count, Login login, CategoryFilter filter);
        
        /// <summary>
        /// Same pattern as getCategoriesList, using ExternalCategories as output and
        /// ExternalCategoryFilter as input.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="urn:auctionwsdl#getExternalCategoriesList", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        void getExternalCategoriesList(ref string version, out string result, ref string message, out ExternalCategories categories, out int count, Login login, ExternalCategoryFilter filter);
        
        /// <summary>
        /// The source operations mirror the external-category ones. Add, update and delete send
        /// Source by value; getSource passes it by reference.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="urn:auctionwsdl#addSource", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        void addSource(ref string version, out string result, ref string message, Login login, Source source);
        
        /// <summary>
        /// Same shape as addSource.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="urn:auctionwsdl#updateSource", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        void updateSource(ref string version, out string result, ref string message, Login login, Source source);
        
        /// <summary>
        /// Same shape as addSource.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="urn:auctionwsdl#deleteSource", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        void deleteSource(ref string version, out string result, ref string message, Login login, Source source);
        
        /// <summary>
        /// Source is sent and then replaced by the reply.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="urn:auctionwsdl#getSource", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        void getSource(ref string version, out string result, ref string message, Login login, ref Source source);
        
        /// <summary>
        /// The out value is typed ExternalCategories, and unlike the other list calls there is no
        /// count output and no filter input.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="urn:auctionwsdl#getSourcesList", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        void getSourcesList(ref string version, out string result, ref string message, out ExternalCategories categories, Login login);
        
        /// <summary>
        /// Sends only login and the seller number. The outputs are version, result and message.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="urn:auctionwsdl#startImportSession", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        void startImportSession(ref string version, out string result, ref string message, Login login, int sellernum);
        
        /// <summary>
        /// Same signature as startImportSession; the two differ only by action.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="urn:auctionwsdl#endImportSession", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        void endImportSession(ref string version, out string result, ref string message, Login login, int sellernum);
        
        /// <summary>
        /// Message-type operation like addItems.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="urn:auctionwsdl#getOrders", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Marketplace.MelmeFen.getOrdersResponse getOrders(Marketplace.MelmeFen.getOrdersRequest request);
        
        /// <summary>
        /// Message-type operation like addItems.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="urn:auctionwsdl#getTransactions", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Marketplace.MelmeFen.getTransactionsResponse getTransactions(Marketplace.MelmeFen.getTransactionsRequest request);
        
        /// <summary>
        /// Message-type operation like addItems.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="urn:auctionwsdl#cancelTransaction", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Marketplace.MelmeFen.cancelTransactionResponse cancelTransaction(Marketplace.MelmeFen.cancelTransactionRequest request);
        
        /// <summary>
        /// Message-type operation like addItems.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="urn:auctionwsdl#listItemQuantities", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Marketplace.MelmeFen.listItemQuantitiesResponse listItemQuantities(Marketplace.MelmeFen.listItemQuantitiesRequest request);
    }
}
