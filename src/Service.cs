/*
 * Implements the IService contract as a WCF service class. Most operations take type, year and
 * activityNumber, followed by filter, paging and sort strings; the save operations take one
 * request object instead. No operation reads its arguments or calls the controller objects.
 * Operations declared to return Value<T> return a newly constructed wrapper, and operations
 * declared to return ValueList<T> return null. State lives only in per-instance fields created
 * with the object, and no method writes to them, so the operations can be called in any order.
 */
using System.Net.Mail;
using System.Net.Mime;
using System.ServiceModel.Web;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;

using Control = GeneralController.Control;
using Controller = GeneralERPOnyxControllerVersion1.Controller;
using Result = GeneralModel.Result;
using _Value = GeneralModel.Value<string>;


using GeneralModel;

using GeneralERPOnyxControllerVersion1;
using GeneralERPOnyxModelVersion1;

namespace WCF
{
    /// <summary>
    /// With Allowed, the service can be hosted whether or not the ASP.NET compatibility mode is
    /// switched on in the host configuration. Changing the setting to Required would make
    /// activation fail whenever that mode is off.
    /// </summary>
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public class Service : IService
    {
        #region ##########  -- SHARED_VARIABLES --  ##########

        private string sTartTimE;
        private string iPAddresS;
        private string hostNamE;
        private string loginName;
        private string operatioN;

        private string pagE;
        private string controleR;
        private string actioN;
        private string endTimE;

        #endregion



        #region ##########  -- OBJECTS --  ##########

        /// <summary>
        /// This object is created by the field initializer when a Service instance is constructed,
        /// before any operation on that instance can run. How many instances exist depends on the
        /// WCF instancing behaviour, which this class does not set.
        /// </summary>
        private Control ctrl = new Control();

        /// <summary>
        /// The ERP controller is built in the same way as ctrl: one per Service instance, during
        /// construction. An exception thrown by its constructor would therefore surface when the
        /// service instance is created, not inside an individual operation.
        /// </summary>
        private Controller erpc = new Controller();

        #endregion



        #region ##########  -- PROCEDURES --  ##########

        /// <summary>
        /// NoInlining stops the JIT from inlining these private helpers into their callers, so each
        /// one keeps its own stack frame. GetText returns null whatever it is given, so any caller
        /// that uses its result must check for null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetText(string t, string y, string text)
        {
            return null;
        }

        /// <summary>
        /// Returns null instead of a _Value, and nothing in this class calls it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private _Value InvokeValue(string t, string y, string mM, string u)
        {
            return null;
        }

        /// <summary>
        /// Like the other helpers, this returns a null Result, so dereferencing its return value
        /// without a null check would throw a NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Result Invoke(string t, string y, Message message)
        {
            return null;
        }

        #endregion




        #region ##########  -- METHODS --  ##########

        #region ##########  -- Get Methods --  ##########
        /// <summary>
        /// Returns a default-constructed Value&lt;int&gt;, with no data filled in from the table
        /// name or the other arguments. GetTablePagesCount behaves the same way, so neither one can
        /// be combined with the other to derive paging figures.
        /// </summary>
        public Value<int> GetTableRowsCount(string type, string year, string activityNumber, string tableName)
        {
            return new Value<int>();
        }

        public Value<int> GetTablePagesCount(string type, string year, string activityNumber, string tableName, string pageRowsCount)
        {
            return new Value<int>();
        }

        /// <summary>
        /// The mobile argument is ignored, so every caller receives the same empty Value&lt;int&gt;
        /// wrapper, whatever number it sends.
        /// </summary>
        public Value<int> GetCustomerType(string type, string year, string activityNumber, string mobile)
        {
            return new Value<int>();
        }

        /// <summary>
        /// Returns an empty Value&lt;string&gt;. Because the method does not consult any store, two
        /// calls with different mobile numbers cannot be told apart by their results.
        /// </summary>
        public Value<string> GetCustomerActivationCode(string type, string year, string activityNumber, string mobile)
        {
            return new Value<string>();
        }

        public Value<string> GetOrderStatus(string type, string year, string activityNumber, string orderNumber, string orderSerial)
        {
            return new Value<string>();
        }

        /// <summary>
        /// None of mobile, password or customerType is checked. The method returns a new, empty
        /// Value&lt;Customer&gt; for every input, including null or empty credentials.
        /// </summary>
        public Value<Customer> GetCustomerLogin(string type, string year, string activityNumber, string mobile, string password, string customerType)
        {
            return new Value<Customer>();
        }

        /// <summary>
        /// The defaults ("-1" for filters and sorting, "1" for pageNumber) are C# optional
        /// parameters. They only apply to callers that call through a Service reference. Calls made
        /// through the IService interface use the interface's own defaults, if it declares any.
        /// </summary>
        public Value<ItemAttachment> GetItemsAttachments(string type, string year, string activityNumber, string languageID, string searchValue = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1")
        {
            return new Value<ItemAttachment>();
        }

        /// <summary>
        /// Takes no paging arguments and returns an empty Value&lt;BatchConfigDetails&gt; wrapper,
        /// not null.
        /// </summary>
        public Value<BatchConfigDetails> GetBatchConfigDetails(string type, string year, string activityNumber)
        {
            return new Value<BatchConfigDetails>();
        }

        /// <summary>
        /// Unlike the Value&lt;T&gt; operations, list operations return null rather than an empty
        /// ValueList. A client that iterates the result without a null check fails on every call,
        /// regardless of the group codes or the paging values it sends.
        /// </summary>
        public ValueList<DetailGroup> GetDetailGroupsDataList(string type, string year, string activityNumber, string languageID, string groupCode, string mainGroupCode, string subGroupCode, string assistantGroupCode, string searchValue = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1")
        {
            return null;
        }

        public ValueList<GroupDetails> GetGroupDetails(string type, string year, string activityNumber, string languageID, string searchValue = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1")
        {
            return null;
        }

        public ValueList<MainSubGroupDetails> GetMainSubGroupDetails(string type, string year, string activityNumber, string languageID, string groupCode, string searchValue = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1")
        {
            return null;
        }

        public ValueList<SubGroupDetails> GetSubGroupDetails(string type, string year, string activityNumber, string languageID, string groupCode, string mainGroupCode, string searchValue = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1")
        {
            return null;
        }

        public ValueList<AssistantGroupDetails> GetAssistantGroupsDetails(string type, string year, string activityNumber, string languageID, string groupCode, string mainGroupCode, string subGroupCode, string searchValue = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1")
        {
            return null;
        }

        /// <summary>
        /// All the filter codes default to "-1", which puts this signature in line with the other
        /// list operations. The method returns null before any of those values, or pageNumber and
        /// rowsCount, are looked at.
        /// </summary>
        public ValueList<Item> GetItemsOnlineList(string type, string year, string activityNumber, string languageID, string groupCode = "-1", string mainGroupCode = "-1", string subGroupCode = "-1", string assistantGroupCode = "-1", string detailGroupCode = "-1", string warehouseCode = "-1", string searchValue = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1")
        {
            return null;
        }

        /// <summary>
        /// Adds itemCode and batchNumber to the item filters. As with the other list operations,
        /// the result is null for any combination of arguments.
        /// </summary>
        public ValueList<ItemBatch> GetItemsBatchOnlineList(string type, string year, string activityNumber, string languageID, string groupCode = "-1", string mainGroupCode = "-1", string subGroupCode = "-1", string assistantGroupCode = "-1", string detailGroupCode = "-1", string itemCode = "-1", string batchNumber = "-1", string warehouseCode = "-1", string searchValue = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1")
        {
            return null;
        }

        public ValueList<News> GetNewsList(string type, string year, string activityNumber, string languageID, string branchID = "-1", string searchValue = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1")
        {
            return null;
        }

        public ValueList<Branch> GetBranchesList(string type, string year, string activityNumber, string languageID, string userID = "-1", string searchValue = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1")
        {
            return null;
        }

        public ValueList<RawData> GetWarehousesList(string type, string year, string activityNumber, string languageID, string userID = "-1", string searchValue = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1")
        {
            return null;
        }

        public ValueList<RawData> GetCountriesList(string type, string year, string activityNumber, string languageID, string searchValue = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1")
        {
            return null;
        }

        public ValueList<RawData> GetCitiesList(string type, string year, string activityNumber, string languageID, string countryID, string searchValue = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1")
        {
            return null;
        }

        /// <summary>
        /// Here userID has no default value while accountID does. A direct caller must therefore
        /// pass userID explicitly, even though the method returns null without reading it.
        /// </summary>
        public ValueList<Account> GetBanksList(string type, string year, string activityNumber, string languageID, string userID, string accountID = "-1", string searchValue = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1")
        {
            return null;
        }

        /// <summary>
        /// Takes only the three common arguments and returns null.
        /// </summary>
        public ValueList<GeoLocation> GetGeoLocationsList(string type, string year, string activityNumber)
        {
            return null;
        }

        public ValueList<SystemActivity> GetSystemActivitiesList(string type, string year, string activityNumber, string languageID, string searchValue = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1")
        {
            return null;
        }

        public ValueList<Customer> GetCashCustumerDataList(string type, string year, string activityNumber, string languageID, string searchValue = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1")
        {
            return null;
        }

        /// <summary>
        /// Here warehouseCode is optional and defaults to "-1", whereas
        /// GetBookedAvailableQuantityItemDataList requires it. Both return null.
        /// </summary>
        public ValueList<AvailableQuantityItem> GetAvailableQuantityItemDataList(string type, string year, string activityNumber, string warehouseCode = "-1", string searchValue = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1")
        {
            return null;
        }

        public ValueList<AvailableQuantityItem> GetBookedAvailableQuantityItemDataList(string type, string year, string activityNumber, string warehouseCode, string searchValue = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1")
        {
            return null;
        }

        /// <summary>
        /// Filters by item code, name, unit, warehouse and branch number, all defaulting to "-1".
        /// The result is null regardless of these values.
        /// </summary>
        public ValueList<ItemDetail> GetItemsAvlQtyByWarehouseAndPrice(string type, string year, string activityNumber, string itemCode = "-1", string itemName = "-1", string itemUnit = "-1", string warehouseCode = "-1", string branchNumber = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1")
        {
            return null;
        }

        /// <summary>
        /// Declared customer search fields include email and mobile, but the method returns null
        /// without using any of them.
        /// </summary>
        public ValueList<CustomerDetail> GetCustomerDataList(string type, string year, string activityNumber, string customerCode = "-1", string customerName = "-1", string cityCode = "-1", string email = "-1", string mobile = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1")
        {
            return null;
        }

        /// <summary>
        /// cashCustomerCode is required for callers that compile against this class, yet it is
        /// never read. The return value is null.
        /// </summary>
        public ValueList<SalesOrder> GetOrdersList(string type, string year, string activityNumber, string cashCustomerCode, string searchValue = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1")
        {
            return null;
        }

        /// <summary>
        /// Takes no paging arguments. It returns null for any orderSerial, including null or empty
        /// values.
        /// </summary>
        public ValueList<Detail> GetOrderDetails(string type, string year, string activityNumber, string languageID, string orderSerial)
        {
            return null;
        }

        public ValueList<Language> GetLanguages(string type, string year, string activityNumber, string languageID, string searchValue = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1")
        {
            return null;
        }

        public ValueList<ItemAttachmentAvailableQuantity> GetItemAttachmentAvailableQuantity(string type, string year, string activityNumber, string languageID, string searchValue = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1")
        {
            return null;
        }

        public ValueList<ItemBatchDetail> GetItemsBatchDetails(string type, string year, string activityNumber, string itemCode = "-1", string batchNumber = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1")
        {
            return null;
        }

        public ValueList<ItemBatchAvailableQuantity> GetItemsBatchAvailableQuantity(string type, string year, string activityNumber, string itemCode = "-1", string batchNumber = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1")
        {
            return null;
        }

        public ValueList<GroupDetails> GetGroupsDataList(string type, string year, string activityNumber, string languageID, string searchValue = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1")
        {
            return null;
        }

        public ValueList<MainSubGroupDetails> GetMainSubGroupsDataList(string type, string year, string activityNumber, string languageID, string groupCode, string searchValue = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1")
        {
            return null;
        }

        public ValueList<SubGroupDetails> GetSubGroupsDataList(string type, string year, string activityNumber, string languageID, string groupCode, string mainGroupCode, string searchValue = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1")
        {
            return null;
        }

        public ValueList<AssistantGroupDetails> GetAssistantGroupsDataList(string type, string year, string activityNumber, string languageID, string groupCode, string mainGroupCode, string subGroupCode, string searchValue = "-1", string pageNumber = "1", string rowsCount = "-1", string orderBy = "-1", string sortDirection = "-1")
        {
            return null;
        }

        /// <summary>
        /// Returns null. Clients that expect at least one payment method receive no list at all.
        /// </summary>
        public ValueList<PaymentMethod> GetPaymentMethods(string type, string year, string activityNumber)
        {
            return null;
        }

        /// <summary>
        /// The promotion operations accept only pageNumber and rowsCount, which default to "1" and
        /// "-1". Each of them returns null.
        /// </summary>
        public ValueList<Promotion> GetPromotions(string type, string year, string activityNumber, string pageNumber = "1", string rowsCount = "-1")
        {
            return null;
        }
        
        public ValueList<QuotationPromotionMaster> GetQuotationPromotionMaster(string type, string year, string activityNumber, string pageNumber = "1", string rowsCount = "-1")
        {
            return null;
        }

        public ValueList<QuotationPromotionDetail> GetQuotationPromotionDetails(string type, string year, string activityNumber, string pageNumber = "1", string rowsCount = "-1")
        {
            return null;
        }

        public ValueList<QuotationPromotionSubDetail> GetQuotationPromotionSubDetails(string type, string year, string activityNumber, string pageNumber = "1", string rowsCount = "-1")
        {
            return null;
        }

        public ValueList<QuotationPromotionGroupsDetail> GetQuotationPromotionGroupsDetails(string type, string year, string activityNumber, string pageNumber = "1", string rowsCount = "-1")
        {
            return null;
        }

        /// <summary>
        /// Like GetPaymentMethods, this takes only the three common arguments and returns null.
        /// </summary>
        public ValueList<ItemType> GetItemTypes(string type, string year, string activityNumber)
        {
            return null;
        }
        #endregion


        #region ##########  -- Save Methods --  ##########

        /// <summary>
        /// The request object is not inspected, so a null request does not throw. The method
        /// returns a new, empty Value&lt;object&gt;, and the caller cannot tell from it whether a
        /// password was changed.
        /// </summary>
        public Value<object> ChangeCustumerPassword(CustomerPasswordRequest request)
        {
            return new Value<object>();
        }

        /// <summary>
        /// Returns an empty Value&lt;object&gt; for any CustomerRequest. RegistrCashCustomer and
        /// UpdateCustomerData both take a CustomerRequest, and each returns an empty
        /// Value&lt;object&gt; without reading it.
        /// </summary>
        public Value<object> RegistrCashCustomer(CustomerRequest request)
        {
            return new Value<object>();
        }

        /// <summary>
        /// The only save operation with a typed payload. It returns a default
        /// Value&lt;OrderResult&gt; without reading the request.
        /// </summary>
        public Value<OrderResult> SaveOrder(CustomerOrderRequest request)
        {
            return new Value<OrderResult>();
        }

        /// <summary>
        /// Returns an empty wrapper whether the activation code in the request is correct, wrong or
        /// missing.
        /// </summary>
        public Value<object> VerifyCustomerActivationCode(ActivationCodeRequest request)
        {
            return new Value<object>();
        }

        public Value<object> SaveCustomerNotificationToken(NotificationTokenRequest request)
        {
            return new Value<object>();
        }

        public Value<object> SaveCustomerContactUSRequestForm(DocumentRequest request)
        {
            return new Value<object>();
        }

        /// <summary>
        /// The FileRequest is not read, so nothing is stored. The caller still receives a non-null
        /// Value&lt;object&gt;.
        /// </summary>
        public Value<object> UploadFile(FileRequest request)
        {
            return new Value<object>();
        }

        /// <summary>
        /// Neither this method nor SendForgotPasswordMail uses the System.Net.Mail or
        /// System.Net.Mime namespaces imported above. Each one returns a new, empty
        /// Value&lt;object&gt;.
        /// </summary>
        public Value<object> SendActivationCodeMail(MessageRequest request)
        {
            return new Value<object>();
        }

        public Value<object> SendForgotPasswordMail(MessageRequest request)
        {
            return new Value<object>();
        }

        public Value<object> ReSendActivationCode(ActivationCodeRequest request)
        {
            return new Value<object>();
        }

        public Value<object> UpdateCustomerData(CustomerRequest request)
        {
            return new Value<object>();
        }

        /// <summary>
        /// Returns an empty Value&lt;object&gt; for any SmsMessageRequest, including null.
        /// </summary>
        public Value<object> SendSMSMessage(SmsMessageRequest request)
        {
            return new Value<object>();
        }

        #endregion

        #endregion

    }
}
