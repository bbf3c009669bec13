namespace Marketplace.MelmeFen {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class auctionwsdlPortTypeClient : System.ServiceModel.ClientBase<auctionwsdlPortType>, auctionwsdlPortType {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public auctionwsdlPortTypeClient() {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public auctionwsdlPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public auctionwsdlPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public auctionwsdlPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public auctionwsdlPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void getItem(ref string version, out string result, ref string message, Login login, ref Item item) {
            result = default(string);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void addItem(ref string version, out string result, ref string message, Login login, ref Item item) {
            result = default(string);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        addItemsResponse auctionwsdlPortType.addItems(addItemsRequest request) {
            return default(addItemsResponse);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string addItems(ref string version, ref string message, Login login, ref Item[] itemList, out int count) {
            count = default(int);
            return default(string);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void updateItem(ref string version, out string result, ref string message, Login login, ref Item item) {
            result = default(string);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        updateItemsResponse auctionwsdlPortType.updateItems(updateItemsRequest request) {
            return default(updateItemsResponse);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string updateItems(ref string version, ref string message, Login login, ref Item[] itemList, out int count) {
            count = default(int);
            return default(string);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void deleteItem(ref string version, out string result, ref string message, Login login, ref Item item) {
            result = default(string);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void deleteItemsBySeller(ref string version, out string result, ref string message, Login login, ref Item item) {
            result = default(string);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void deleteItemsBySellerType2(ref string version, out string result, ref string message, Login login, ref Item item) {
            result = default(string);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        getCategories_noRPCResponse auctionwsdlPortType.getCategories_noRPC(getCategories_noRPCRequest request) {
            return default(getCategories_noRPCResponse);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string getCategories_noRPC(ref string version, Login login, string parent, int depthlimit, out string message, out Category[] categories) {
            message = default(string);
            categories = default(Category[]);
            return default(string);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void getCategory(ref string version, out string result, ref string message, out CategoryData category, Login login, int categoryId) {
            result = default(string);
            category = default(CategoryData);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void getCategoryPath(ref string version, out string result, ref string message, Login login, int categoryId) {
            result = default(string);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void getToken(ref string version, out string result, ref string message, out Item item, LoginPW login) {
            result = default(string);
            item = default(Item);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void getItemsCount(ref string version, out string result, ref string message, Login login, int seller) {
            result = default(string);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        getExistingItemsResponse auctionwsdlPortType.getExistingItems(getExistingItemsRequest request) {
            return default(getExistingItemsResponse);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string getExistingItems(ref string version, ref string message, Login login, int seller, Item[] itemList, out Item[] existing, out Item[] nonExisting) {
            existing = default(Item[]);
            nonExisting = default(Item[]);
            return default(string);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void getTerms(ref string version, out string result, ref string message, out Terms terms, Login login, int sellernum) {
            result = default(string);
            terms = default(Terms);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void addTerms(ref string version, out string result, ref string message, Login login, int sellernum, ref Terms terms) {
            result = default(string);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void deleteTerms(ref string version, out string result, ref string message, out Terms terms, Login login, int sellernum) {
            result = default(string);
            terms = default(Terms);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void addCategory(ref string version, out string result, ref string message, out CategoryData category1, Login login, Category category, Category category2) {
            result = default(string);
            category1 = default(CategoryData);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void deleteCategory(ref string version, out string result, ref string message, out CategoryData category1, Login login, Category category, Category category2) {
            result = default(string);
            category1 = default(CategoryData);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void changeCategoryName(ref string version, out string result, ref string message, out CategoryData category, Login login, int categoryId, string categoryName, string categoryPath) {
            result = default(string);
            category = default(CategoryData);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void changeCategoryFrom(ref string version, out string result, ref string message, out CategoryData category, Login login, int categoryId, int categoryFrom) {
            result = default(string);
            category = default(CategoryData);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void moveItems(ref string version, out string result, ref string message, out CategoryData category1, Login login, Category category, Category category2) {
            result = default(string);
            category1 = default(CategoryData);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void addExternalCategory(ref string version, out string result, ref string message, Login login, ExternalCategory category) {
            result = default(string);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void addExternalCategories(ref string version, out string result, ref string message, Login login, ExternalCategories categories) {
            result = default(string);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void updateExternalCategory(ref string version, out string result, ref string message, Login login, ExternalCategory category) {
            result = default(string);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void deleteExternalCategory(ref string version, out string result, ref string message, Login login, ExternalCategory category) {
            result = default(string);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void getExternalCategory(ref string version, out string result, ref string message, Login login, ref ExternalCategory category) {
            result = default(string);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void getCategoriesList(ref string version, out string result, ref string message, out CategoriesListData categories, out int count, Login login, CategoryFilter filter) {
            result = default(string);
            categories = default(CategoriesListData);
            count = default(int);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void getExternalCategoriesList(ref string version, out string result, ref string message, out ExternalCategories categories, out int count, Login login, ExternalCategoryFilter filter) {
            result = default(string);
            categories = default(ExternalCategories);
            count = default(int);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void addSource(ref string version, out string result, ref string message, Login login, Source source) {
            result = default(string);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void updateSource(ref string version, out string result, ref string message, Login login, Source source) {
            result = default(string);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void deleteSource(ref string version, out string result, ref string message, Login login, Source source) {
            result = default(string);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void getSource(ref string version, out string result, ref string message, Login login, ref Source source) {
            result = default(string);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void getSourcesList(ref string version, out string result, ref string message, out ExternalCategories categories, Login login) {
            result = default(string);
            categories = default(ExternalCategories);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void startImportSession(ref string version, out string result, ref string message, Login login, int sellernum) {
            result = default(string);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void endImportSession(ref string version, out string result, ref string message, Login login, int sellernum) {
            result = default(string);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        getOrdersResponse auctionwsdlPortType.getOrders(getOrdersRequest request) {
            return default(getOrdersResponse);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string getOrders(ref string version, ref string message, Login login, out Order[] orders) {
            orders = default(Order[]);
            return default(string);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        getTransactionsResponse auctionwsdlPortType.getTransactions(getTransactionsRequest request) {
            return default(getTransactionsResponse);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string getTransactions(ref string version, ref string message, Login login, string target, int num, int page, string fromDate, string toDate, out JSONError[] json_errors, out Transaction[] transactions) {
            json_errors = default(JSONError[]);
            transactions = default(Transaction[]);
            return default(string);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        cancelTransactionResponse auctionwsdlPortType.cancelTransaction(cancelTransactionRequest request) {
            return default(cancelTransactionResponse);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string cancelTransaction(ref string version, ref string message, Login login, int transactionId, int transactionKey, CancelTransactionItemnum[] itemnums, out JSONError[] json_errors) {
            json_errors = default(JSONError[]);
            return default(string);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        listItemQuantitiesResponse auctionwsdlPortType.listItemQuantities(listItemQuantitiesRequest request) {
            return default(listItemQuantitiesResponse);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string listItemQuantities(ref string version, ref string message, Login login, int seller, int page, int count, out Item[] item) {
            item = default(Item[]);
            return default(string);
        }
    }
}
