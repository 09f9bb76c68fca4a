/*
 * Declares the WCF contract for a read-only HTTP API in which every operation answers a GET
 * request with a JSON-serialized ValueList of one model type. Each UriTemplate binds named
 * query-string values to the method parameters of the same name, so callers send everything,
 * numbers included, as text. Every operation starts with type, year and activityNumber, and most
 * list operations end with the optional searchValue, pageNumber, rowsCount, orderBy and
 * sortDirection. The group lookups form a chain in which each level adds one more parent code.
 */
using System;
using System.ServiceModel;
using GeneralModel;
using GeneralERPOnyxModelVersion1;
using System.ServiceModel.Web;

namespace WCF
{
    /// <summary>
    /// ServiceContract exposes to WCF only the members marked OperationContract, and every member
    /// here carries one. Each {name} in a UriTemplate must match a parameter name exactly, so
    /// renaming a parameter without its template variable, or the reverse, breaks that operation.
    /// Only ResponseFormat is set to JSON; GET requests carry no body, so the request side needs no
    /// format.
    /// </summary>
    [ServiceContract]
    public interface IService
    {
        /// <summary>
        /// Detail groups sit at the bottom of the group chain, so this call takes all four parent
        /// codes: groupCode, mainGroupCode, subGroupCode and assistantGroupCode, none with a
        /// default. The C# defaults ("-1", or "1" for pageNumber) are inserted by the compiler at
        /// call sites that omit an argument. They therefore reach code that calls this interface
        /// directly; a web request is bound from its query string by the WCF dispatcher instead.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, UriTemplate = "/GetDetailGroupsDataList?type={type}&year={year}&activityNumber={activityNumber}&languageID={languageID}&groupCode={groupCode}&mainGroupCode={mainGroupCode}&subGroupCode={subGroupCode}&assistantGroupCode={assistantGroupCode}&searchValue={searchValue}&pageNumber={pageNumber}&rowsCount={rowsCount}&orderBy={orderBy}&sortDirection={sortDirection}")]
        ValueList<DetailGroup> GetDetailGroupsDataList(string type, string year, string activityNumber, string languageID, string groupCode, string mainGroupCode, string subGroupCode, string assistantGroupCode, string searchValue = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1");
        
        /// <summary>
        /// Top of the group chain: no parent code, only the shared, language and paging/sorting
        /// values. Its parameters and result type match GetGroupsDataList, but the paths differ, so
        /// they are two separate endpoints.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, UriTemplate = "/GetGroupDetails?type={type}&year={year}&activityNumber={activityNumber}&languageID={languageID}&searchValue={searchValue}&pageNumber={pageNumber}&rowsCount={rowsCount}&orderBy={orderBy}&sortDirection={sortDirection}")]
        ValueList<GroupDetails> GetGroupDetails(string type, string year, string activityNumber, string languageID, string searchValue = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1");

        /// <summary>
        /// Second level of the chain, narrowed by one parent, groupCode, which has no default.
        /// Parameters and the ValueList&lt;MainSubGroupDetails&gt; result match
        /// GetMainSubGroupsDataList under another path.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, UriTemplate = "/GetMainSubGroupDetails?type={type}&year={year}&activityNumber={activityNumber}&languageID={languageID}&groupCode={groupCode}&searchValue={searchValue}&pageNumber={pageNumber}&rowsCount={rowsCount}&orderBy={orderBy}&sortDirection={sortDirection}")]
        ValueList<MainSubGroupDetails> GetMainSubGroupDetails(string type, string year, string activityNumber, string languageID, string groupCode, string searchValue = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1");

        /// <summary>
        /// Third level: groupCode and mainGroupCode together name the parent, both without
        /// defaults. Same signature and result type as GetSubGroupsDataList.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, UriTemplate = "/GetSubGroupDetails?type={type}&year={year}&activityNumber={activityNumber}&languageID={languageID}&groupCode={groupCode}&mainGroupCode={mainGroupCode}&searchValue={searchValue}&pageNumber={pageNumber}&rowsCount={rowsCount}&orderBy={orderBy}&sortDirection={sortDirection}")]
        ValueList<SubGroupDetails> GetSubGroupDetails(string type, string year, string activityNumber, string languageID, string groupCode, string mainGroupCode, string searchValue = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1");

        /// <summary>
        /// Fourth level, needing groupCode, mainGroupCode and subGroupCode. The path segment is
        /// matched literally, so clients must request "GetAssistantGroupsDetails" exactly as
        /// written here. Same shape as GetAssistantGroupsDataList.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, UriTemplate = "/GetAssistantGroupsDetails?type={type}&year={year}&activityNumber={activityNumber}&languageID={languageID}&groupCode={groupCode}&mainGroupCode={mainGroupCode}&subGroupCode={subGroupCode}&searchValue={searchValue}&pageNumber={pageNumber}&rowsCount={rowsCount}&orderBy={orderBy}&sortDirection={sortDirection}")]
        ValueList<AssistantGroupDetails> GetAssistantGroupsDetails(string type, string year, string activityNumber, string languageID, string groupCode, string mainGroupCode, string subGroupCode, string searchValue = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1");

        /// <summary>
        /// Unlike the group lookups, all five group codes and warehouseCode here default to "-1",
        /// so a direct caller may pass only the four leading values. With fifteen parameters,
        /// positional arguments must follow this order exactly; passing just warehouseCode
        /// positionally would need the five group codes before it, so named arguments are easier to
        /// keep correct.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, UriTemplate = "/GetItemsOnlineList?type={type}&year={year}&activityNumber={activityNumber}&languageID={languageID}&groupCode={groupCode}&mainGroupCode={mainGroupCode}&subGroupCode={subGroupCode}&assistantGroupCode={assistantGroupCode}&detailGroupCode={detailGroupCode}&warehouseCode={warehouseCode}&searchValue={searchValue}&pageNumber={pageNumber}&rowsCount={rowsCount}&orderBy={orderBy}&sortDirection={sortDirection}")]
        ValueList<Item> GetItemsOnlineList(string type, string year, string activityNumber, string languageID, string groupCode = "-1", string mainGroupCode = "-1", string subGroupCode = "-1", string assistantGroupCode = "-1", string detailGroupCode = "-1", string warehouseCode = "-1", string searchValue = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1");
        
        /// <summary>
        /// Extends the item query with itemCode and batchNumber, placed between detailGroupCode and
        /// warehouseCode; seventeen parameters, every filter optional. Inserting a parameter here
        /// shifts every positional caller that follows.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, UriTemplate = "/GetItemsBatchOnlineList?type={type}&year={year}&activityNumber={activityNumber}&languageID={languageID}&groupCode={groupCode}&mainGroupCode={mainGroupCode}&subGroupCode={subGroupCode}&assistantGroupCode={assistantGroupCode}&detailGroupCode={detailGroupCode}&itemCode={itemCode}&batchNumber={batchNumber}&warehouseCode={warehouseCode}&searchValue={searchValue}&pageNumber={pageNumber}&rowsCount={rowsCount}&orderBy={orderBy}&sortDirection={sortDirection}")]
        ValueList<ItemBatch> GetItemsBatchOnlineList(string type, string year, string activityNumber, string languageID, string groupCode = "-1", string mainGroupCode = "-1", string subGroupCode = "-1", string assistantGroupCode = "-1", string detailGroupCode = "-1", string itemCode = "-1", string batchNumber = "-1", string warehouseCode = "-1", string searchValue = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1");

        /// <summary>
        /// branchID is the only filter beyond the common set, and it defaults to "-1" like the
        /// paging and sorting values.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, UriTemplate = "/GetNewsList?type={type}&year={year}&activityNumber={activityNumber}&languageID={languageID}&branchID={branchID}&searchValue={searchValue}&pageNumber={pageNumber}&rowsCount={rowsCount}&orderBy={orderBy}&sortDirection={sortDirection}")]
        ValueList<News> GetNewsList(string type, string year, string activityNumber, string languageID, string branchID = "-1", string searchValue = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1");
        
        /// <summary>
        /// userID is optional here; GetWarehousesList takes exactly the same parameters but returns
        /// RawData instead of Branch.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, UriTemplate = "/GetBranchesList?type={type}&year={year}&activityNumber={activityNumber}&languageID={languageID}&userID={userID}&searchValue={searchValue}&pageNumber={pageNumber}&rowsCount={rowsCount}&orderBy={orderBy}&sortDirection={sortDirection}")]
        ValueList<Branch> GetBranchesList(string type, string year, string activityNumber, string languageID, string userID = "-1", string searchValue = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1");
                
        /// <summary>
        /// Returns the shared RawData model, the same result type as the country and city lists, so
        /// the three can be handled by one client-side shape.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, UriTemplate = "/GetWarehousesList?type={type}&year={year}&activityNumber={activityNumber}&languageID={languageID}&userID={userID}&searchValue={searchValue}&pageNumber={pageNumber}&rowsCount={rowsCount}&orderBy={orderBy}&sortDirection={sortDirection}")]
        ValueList<RawData> GetWarehousesList(string type, string year, string activityNumber, string languageID, string userID = "-1", string searchValue = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1");

        /// <summary>
        /// No filter beyond the common search, paging and sorting values; result is RawData, as for
        /// warehouses and cities.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, UriTemplate = "/GetCountriesList?type={type}&year={year}&activityNumber={activityNumber}&languageID={languageID}&searchValue={searchValue}&pageNumber={pageNumber}&rowsCount={rowsCount}&orderBy={orderBy}&sortDirection={sortDirection}")]
        ValueList<RawData> GetCountriesList(string type, string year, string activityNumber, string languageID, string searchValue = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1");
        
        /// <summary>
        /// countryID has no default, so direct callers must always supply it; it precedes the
        /// optional values because C# requires optional parameters to come last.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, UriTemplate = "/GetCitiesList?type={type}&year={year}&activityNumber={activityNumber}&languageID={languageID}&countryID={countryID}&searchValue={searchValue}&pageNumber={pageNumber}&rowsCount={rowsCount}&orderBy={orderBy}&sortDirection={sortDirection}")]
        ValueList<RawData> GetCitiesList(string type, string year, string activityNumber, string languageID, string countryID, string searchValue = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1");
        
        /// <summary>
        /// userID is required while accountID defaults to "-1"; results are typed as Account rather
        /// than a bank-specific model.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, UriTemplate = "/GetBanksList?type={type}&year={year}&activityNumber={activityNumber}&languageID={languageID}&userID={userID}&accountID={accountID}&searchValue={searchValue}&pageNumber={pageNumber}&rowsCount={rowsCount}&orderBy={orderBy}&sortDirection={sortDirection}")]
        ValueList<Account> GetBanksList(string type, string year, string activityNumber, string languageID, string userID, string accountID = "-1", string searchValue = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1");

        /// <summary>
        /// Takes only the three shared values, with no language, search, paging or sorting, so the
        /// template carries exactly three query variables.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, UriTemplate = "/GetGeoLocationsList?type={type}&year={year}&activityNumber={activityNumber}")]
        ValueList<GeoLocation> GetGeoLocationsList(string type, string year, string activityNumber);
        
        /// <summary>
        /// Standard list shape: the three shared values, languageID, then the five optional search,
        /// paging and sorting values.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, UriTemplate = "/GetSystemActivitiesList?type={type}&year={year}&activityNumber={activityNumber}&languageID={languageID}&searchValue={searchValue}&pageNumber={pageNumber}&rowsCount={rowsCount}&orderBy={orderBy}&sortDirection={sortDirection}")]
        ValueList<SystemActivity> GetSystemActivitiesList(string type, string year, string activityNumber, string languageID, string searchValue = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1");

        /// <summary>
        /// The route path is spelled "GetCashCustumerDataList", and clients must use that spelling
        /// because the template matches the literal path. Results are typed as Customer.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, UriTemplate = "/GetCashCustumerDataList?type={type}&year={year}&activityNumber={activityNumber}&languageID={languageID}&searchValue={searchValue}&pageNumber={pageNumber}&rowsCount={rowsCount}&orderBy={orderBy}&sortDirection={sortDirection}")]
        ValueList<Customer> GetCashCustumerDataList(string type, string year, string activityNumber, string languageID, string searchValue = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1");
        
        /// <summary>
        /// No languageID in this one; warehouseCode defaults to "-1", so direct callers may omit
        /// it.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, UriTemplate = "/GetAvailableQuantityItemDataList?type={type}&year={year}&activityNumber={activityNumber}&warehouseCode={warehouseCode}&searchValue={searchValue}&pageNumber={pageNumber}&rowsCount={rowsCount}&orderBy={orderBy}&sortDirection={sortDirection}")]
        ValueList<AvailableQuantityItem> GetAvailableQuantityItemDataList(string type, string year, string activityNumber, string warehouseCode = "-1", string searchValue = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1");
        
        /// <summary>
        /// Same route variables and result type as GetAvailableQuantityItemDataList, except
        /// warehouseCode has no C# default, so a direct caller must name a warehouse.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, UriTemplate = "/GetBookedAvailableQuantityItemDataList?type={type}&year={year}&activityNumber={activityNumber}&warehouseCode={warehouseCode}&searchValue={searchValue}&pageNumber={pageNumber}&rowsCount={rowsCount}&orderBy={orderBy}&sortDirection={sortDirection}")]
        ValueList<AvailableQuantityItem> GetBookedAvailableQuantityItemDataList(string type, string year, string activityNumber, string warehouseCode, string searchValue = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1");
        
        /// <summary>
        /// Filters by separate itemCode, itemName, itemUnit, warehouseCode and branchNumber values
        /// instead of one searchValue, and takes no languageID; every filter is optional.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, UriTemplate = "/GetItemsAvlQtyByWarehouseAndPrice?type={type}&year={year}&activityNumber={activityNumber}&itemCode={itemCode}&itemName={itemName}&itemUnit={itemUnit}&warehouseCode={warehouseCode}&branchNumber={branchNumber}&pageNumber={pageNumber}&rowsCount={rowsCount}&orderBy={orderBy}&sortDirection={sortDirection}")]
        ValueList<ItemDetail> GetItemsAvlQtyByWarehouseAndPrice(string type, string year, string activityNumber, string itemCode = "-1", string itemName = "-1", string itemUnit = "-1", string warehouseCode = "-1", string branchNumber = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1");
        
        /// <summary>
        /// Also uses separate filters (code, name, city, email, mobile) in place of searchValue,
        /// and returns CustomerDetail rather than the Customer type of the cash-customer list.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, UriTemplate = "/GetCustomerDataList?type={type}&year={year}&activityNumber={activityNumber}&customerCode={customerCode}&customerName={customerName}&cityCode={cityCode}&email={email}&mobile={mobile}&pageNumber={pageNumber}&rowsCount={rowsCount}&orderBy={orderBy}&sortDirection={sortDirection}")]
        ValueList<CustomerDetail> GetCustomerDataList(string type, string year, string activityNumber, string customerCode = "-1", string customerName = "-1", string cityCode = "-1", string email = "-1", string mobile = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1");

        /// <summary>
        /// cashCustomerCode has no default and precedes the optional search, paging and sorting
        /// values; results are SalesOrder.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, UriTemplate = "/GetOrdersList?type={type}&year={year}&activityNumber={activityNumber}&cashCustomerCode={cashCustomerCode}&searchValue={searchValue}&pageNumber={pageNumber}&rowsCount={rowsCount}&orderBy={orderBy}&sortDirection={sortDirection}")]
        ValueList<SalesOrder> GetOrdersList(string type, string year, string activityNumber, string cashCustomerCode,string searchValue = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1");
                
        /// <summary>
        /// Looks up one order by orderSerial, with no paging or sorting. The result type is written
        /// with its namespace so Detail resolves to the GeneralERPOnyxModelVersion1 type, since
        /// both model namespaces are imported above.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, UriTemplate = "/GetOrderDetails?type={type}&year={year}&activityNumber={activityNumber}&languageID={languageID}&orderSerial={orderSerial}")]
        ValueList<GeneralERPOnyxModelVersion1.Detail> GetOrderDetails(string type, string year, string activityNumber, string languageID, string orderSerial);

        /// <summary>
        /// Even the language list takes a languageID of its own, along with the standard search,
        /// paging and sorting values.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, UriTemplate = "/GetLanguages?type={type}&year={year}&activityNumber={activityNumber}&languageID={languageID}&searchValue={searchValue}&pageNumber={pageNumber}&rowsCount={rowsCount}&orderBy={orderBy}&sortDirection={sortDirection}")]
        ValueList<Language> GetLanguages(string type, string year, string activityNumber, string languageID, string searchValue = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1");

        /// <summary>
        /// Though item-related, it takes no item or warehouse filter, only languageID and the
        /// standard list values.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, UriTemplate = "/GetItemAttachmentAvailableQuantity?type={type}&year={year}&activityNumber={activityNumber}&languageID={languageID}&searchValue={searchValue}&pageNumber={pageNumber}&rowsCount={rowsCount}&orderBy={orderBy}&sortDirection={sortDirection}")]
        ValueList<ItemAttachmentAvailableQuantity> GetItemAttachmentAvailableQuantity( string type, string year, string activityNumber, string languageID, string searchValue = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1");

        /// <summary>
        /// itemCode and batchNumber both default to "-1"; there is no languageID or searchValue,
        /// only paging and sorting after them.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, UriTemplate = "/GetItemsBatchDetails?type={type}&year={year}&activityNumber={activityNumber}&itemCode={itemCode}&batchNumber={batchNumber}&pageNumber={pageNumber}&rowsCount={rowsCount}&orderBy={orderBy}&sortDirection={sortDirection}")]
        ValueList<ItemBatchDetail> GetItemsBatchDetails(string type, string year, string activityNumber, string itemCode = "-1", string batchNumber = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1");
        
        /// <summary>
        /// Same parameters as GetItemsBatchDetails under a separate path, returning
        /// ItemBatchAvailableQuantity instead.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, UriTemplate = "/GetItemsBatchAvailableQuantity?type={type}&year={year}&activityNumber={activityNumber}&itemCode={itemCode}&batchNumber={batchNumber}&pageNumber={pageNumber}&rowsCount={rowsCount}&orderBy={orderBy}&sortDirection={sortDirection}")]
        ValueList<ItemBatchAvailableQuantity> GetItemsBatchAvailableQuantity(string type, string year, string activityNumber, string itemCode = "-1", string batchNumber = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1");

        /// <summary>
        /// Same route variables and GroupDetails result as GetGroupDetails; only the path differs.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, UriTemplate = "/GetGroupsDataList?type={type}&year={year}&activityNumber={activityNumber}&languageID={languageID}&searchValue={searchValue}&pageNumber={pageNumber}&rowsCount={rowsCount}&orderBy={orderBy}&sortDirection={sortDirection}")]
        ValueList<GroupDetails> GetGroupsDataList(string type, string year, string activityNumber, string languageID, string searchValue = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1");

        /// <summary>
        /// Mirrors GetMainSubGroupDetails, with groupCode required and the same result type.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, UriTemplate = "/GetMainSubGroupsDataList?type={type}&year={year}&activityNumber={activityNumber}&languageID={languageID}&groupCode={groupCode}&searchValue={searchValue}&pageNumber={pageNumber}&rowsCount={rowsCount}&orderBy={orderBy}&sortDirection={sortDirection}")]
        ValueList<MainSubGroupDetails> GetMainSubGroupsDataList(string type, string year, string activityNumber, string languageID, string groupCode, string searchValue = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1");
        
        /// <summary>
        /// Mirrors GetSubGroupDetails: groupCode and mainGroupCode required.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, UriTemplate = "/GetSubGroupsDataList?type={type}&year={year}&activityNumber={activityNumber}&languageID={languageID}&groupCode={groupCode}&mainGroupCode={mainGroupCode}&searchValue={searchValue}&pageNumber={pageNumber}&rowsCount={rowsCount}&orderBy={orderBy}&sortDirection={sortDirection}")]
        ValueList<SubGroupDetails> GetSubGroupsDataList(string type, string year, string activityNumber, string languageID, string groupCode, string mainGroupCode, string searchValue = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1");

        /// <summary>
        /// Mirrors GetAssistantGroupsDetails: groupCode, mainGroupCode and subGroupCode required.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, UriTemplate = "/GetAssistantGroupsDataList?type={type}&year={year}&activityNumber={activityNumber}&languageID={languageID}&groupCode={groupCode}&mainGroupCode={mainGroupCode}&subGroupCode={subGroupCode}&searchValue={searchValue}&pageNumber={pageNumber}&rowsCount={rowsCount}&orderBy={orderBy}&sortDirection={sortDirection}")]
        ValueList<AssistantGroupDetails> GetAssistantGroupsDataList(string type, string year, string activityNumber, string languageID, string groupCode, string mainGroupCode, string subGroupCode, string searchValue = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1");

        /// <summary>
        /// Only the three shared values, like GetGeoLocationsList and GetItemTypes, so the whole
        /// set comes back with no paging.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, UriTemplate = "/GetPaymentMethods?type={type}&year={year}&activityNumber={activityNumber}")]
        ValueList<PaymentMethod> GetPaymentMethods(string type, string year, string activityNumber);
        
    #region Promotion_Section     
        /// <summary>
        /// Each promotion operation accepts only pageNumber (default "1") and rowsCount (default
        /// "-1") beyond the shared values, so its route offers no search, sorting or language
        /// filter.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, UriTemplate = "/GetPromotions?type={type}&year={year}&activityNumber={activityNumber}&pageNumber={pageNumber}&rowsCount={rowsCount}")]
        ValueList<Promotion> GetPromotions(string type, string year, string activityNumber, string pageNumber = "1", string rowsCount = "-1");
          
        /// <summary>
        /// Same five parameters as GetPromotions; it takes no promotion key, so the route cannot
        /// limit results to one promotion.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, UriTemplate = "/GetQuotationPromotionMaster?type={type}&year={year}&activityNumber={activityNumber}&pageNumber={pageNumber}&rowsCount={rowsCount}")]
        ValueList<QuotationPromotionMaster> GetQuotationPromotionMaster(string type, string year, string activityNumber, string pageNumber = "1", string rowsCount = "-1");

        /// <summary>
        /// Takes no master key either, so details cannot be requested for a single
        /// QuotationPromotionMaster through this route, only paged as a whole.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, UriTemplate = "/GetQuotationPromotionDetails?type={type}&year={year}&activityNumber={activityNumber}&pageNumber={pageNumber}&rowsCount={rowsCount}")]
        ValueList<QuotationPromotionDetail> GetQuotationPromotionDetails(string type, string year, string activityNumber, string pageNumber = "1", string rowsCount = "-1");
        
        /// <summary>
        /// Identical parameter shape, returning QuotationPromotionSubDetail; no parent key is
        /// accepted.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, UriTemplate = "/GetQuotationPromotionSubDetails?type={type}&year={year}&activityNumber={activityNumber}&pageNumber={pageNumber}&rowsCount={rowsCount}")]
        ValueList<QuotationPromotionSubDetail> GetQuotationPromotionSubDetails(string type, string year, string activityNumber, string pageNumber = "1", string rowsCount = "-1");

        /// <summary>
        /// Last promotion operation, same paging-only shape, returning
        /// QuotationPromotionGroupsDetail.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, UriTemplate = "/GetQuotationPromotionGroupsDetails?type={type}&year={year}&activityNumber={activityNumber}&pageNumber={pageNumber}&rowsCount={rowsCount}")]
        ValueList<QuotationPromotionGroupsDetail> GetQuotationPromotionGroupsDetails(string type, string year, string activityNumber, string pageNumber = "1", string rowsCount = "-1");
    #endregion

        /// <summary>
        /// Takes only the three shared values, with no paging, so every item type comes back in one
        /// response.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, UriTemplate = "/GetItemTypes?type={type}&year={year}&activityNumber={activityNumber}")]
        ValueList<ItemType> GetItemTypes(string type, string year, string activityNumber);
        
    }
}
