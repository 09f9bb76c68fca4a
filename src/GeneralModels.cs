// The types that src/IService.cs and src/Service.cs name and that no file held. Nothing reads a
// member of any of them: Service creates Control and Controller and answers new Value<T>() or null.
namespace GeneralModel
{
    /// <summary>
    /// Declares no members and never uses T, so Value&lt;int&gt; and Value&lt;string&gt; are
    /// distinct types that both carry no data.
    /// </summary>
    public class Value<T> { }
    /// <summary>
    /// Neither derives from nor wraps a collection, so an instance holds no items, whatever T is.
    /// </summary>
    public class ValueList<T> { }
    /// <summary>
    /// Result, Message and every class below have no members and only object as their base, so
    /// their instances differ in nothing but their type.
    /// </summary>
    public class Result { }
    public class Message { }
}

namespace GeneralController
{
    /// <summary>
    /// With no declared constructor, the compiler supplies a public parameterless one that does
    /// nothing beyond allocating the object.
    /// </summary>
    public class Control { }
}

namespace GeneralERPOnyxControllerVersion1
{
    public class Controller { }
}

namespace GeneralERPOnyxModelVersion1
{
    /// <summary>
    /// These classes give parameter and return types to the service signatures, but none can hold a
    /// value, so an instance of any of them is always empty.
    /// </summary>
    public class Account { }
    public class ActivationCodeRequest { }
    public class AssistantGroupDetails { }
    public class AvailableQuantityItem { }
    public class BatchConfigDetails { }
    public class Branch { }
    public class Customer { }
    public class CustomerDetail { }
    public class CustomerOrderRequest { }
    public class CustomerPasswordRequest { }
    public class CustomerRequest { }
    public class Detail { }
    public class DetailGroup { }
    public class DocumentRequest { }
    public class FileRequest { }
    public class GeoLocation { }
    public class GroupDetails { }
    public class Item { }
    public class ItemAttachment { }
    public class ItemAttachmentAvailableQuantity { }
    public class ItemBatch { }
    public class ItemBatchAvailableQuantity { }
    public class ItemBatchDetail { }
    public class ItemDetail { }
    public class ItemType { }
    public class Language { }
    public class MainSubGroupDetails { }
    public class MessageRequest { }
    public class News { }
    public class NotificationTokenRequest { }
    public class OrderResult { }
    public class PaymentMethod { }
    public class Promotion { }
    public class QuotationPromotionDetail { }
    public class QuotationPromotionGroupsDetail { }
    public class QuotationPromotionMaster { }
    public class QuotationPromotionSubDetail { }
    public class RawData { }
    public class SalesOrder { }
    public class SmsMessageRequest { }
    public class SubGroupDetails { }
    public class SystemActivity { }
}
