/*
 * Defines the sales-order contract between the device and a provider, plus the shapes it moves.
 * Customers, products and templates are fetched with a timestamp string, and customer products
 * with a hash string. An order goes up as an OrderUpdateModel and comes back as an OrderSyncResult
 * keyed by its SyncGuid. OrderResult is the full server copy and carries RowVersion and Synced
 * values that the upload model leaves out.
 */
using PelroTro.Interfaces.Models;
using PelroTro.Multi.Providers.Contracts.MasterData.Models;
using PelroTro.Multi.Providers.Contracts.Ordering.Models;
using PelroTro.Multi.Providers.DataModels;

namespace PelroTro.Multi.Providers.Contracts.Ordering
{
    /// <summary>
    /// Sales orders: the lists synced to the device (each changed since a timestamp or hash) and
    /// the upload of an order made on it.
    /// </summary>
    public interface IOrderingService
    {
        /// <summary>
        /// The only list call that takes no timestamp or hash argument.
        /// </summary>
        Task<IEnumerable<OrderResult>> GetOrders();
        Task<IEnumerable<Customer>> GetOrderCustomers(string timeStamp);
        Task<IEnumerable<OrderProductResult>> GetOrderProducts(string timeStamp);
        Task<OrderSyncResult> SyncOrder(OrderUpdateModel order);
        Task<OrderCustomerProductResult> GetCustomerProducts(string hash);
        Task<IEnumerable<OrderTemplateResult>> GetOrderTemplates(string timeStamp);

        /// <summary>
        /// Null when the customer has no earlier price for the product.
        /// </summary>
        Task<double?> GetCustomerProductLastPrice(int customerId, int productId);
    }
}

namespace PelroTro.Multi.Providers.Contracts.Ordering.Models
{
    public class OrderResult
    {
        public int Id { get; set; }
        public string OrderNumber { get; set; }
        public string Status { get; set; }
        public int CustomerId { get; set; }
        public DateTime OrderDate { get; set; }
        public DateTime RequiredDate { get; set; }
        public string PONumber { get; set; }
        public string Comment { get; set; }
        public Guid SyncGuid { get; set; }
        public string RowVersion { get; set; }
        public bool Synced { get; set; }
        /// <summary>
        /// Has no initializer, unlike OrderUpdateModel.OrderLines, so this is null until filled.
        /// </summary>
        public List<OrderLine> OrderLines { get; set; }
    }

    public class OrderLine
    {
        public int Id { get; set; }
        public int OrderId { get; set; }
        public int ProductId { get; set; }
        public int FacilityId { get; set; }
        public int PalletTypeId { get; set; }
        public double Quantity { get; set; }
        public double Price { get; set; }
        public string Comment { get; set; }
        public string RowVersion { get; set; }
        public Guid SyncGuid { get; set; }
        public bool Synced { get; set; }
        /// <summary>
        /// Quantity, Price and DespatchedQuantity are doubles, so quantities can be fractional.
        /// </summary>
        public double DespatchedQuantity { get; set; }
    }

    /// <summary>
    /// An order as the device sends it; SyncGuid names it across uploads.
    /// </summary>
    public class OrderUpdateModel
    {
        public int Id { get; set; }
        public string OrderNumber { get; set; }
        public string Status { get; set; }
        public int CustomerId { get; set; }
        public DateTime OrderDate { get; set; }
        public DateTime RequiredDate { get; set; }
        public string PONumber { get; set; }
        public string Comment { get; set; }
        public Guid SyncGuid { get; set; }
        /// <summary>
        /// Starts as an empty list, so lines can be added to a new order without a null check, and
        /// an order with no lines holds an empty list rather than null.
        /// </summary>
        public List<OrderLine> OrderLines { get; set; } = new List<OrderLine>();
    }

    /// <summary>
    /// The server's answer to an upload: the order's id (its SyncGuid), number, status and new
    /// version, and each line's.
    /// </summary>
    public class OrderSyncResult
    {
        public Guid Id { get; set; }
        public RadResult Result { get; set; }
        public string OrderNumber { get; set; }
        public string Status { get; set; }
        public string Version { get; set; }
        public List<OrderLineSyncResult> OrderLines { get; set; }
    }

    public class OrderLineSyncResult
    {
        /// <summary>
        /// SyncGuid is OrderLine's only Guid, so a line result is matched back to its line by that
        /// value, just as the order's Id matches OrderUpdateModel.SyncGuid.
        /// </summary>
        public Guid Id { get; set; }
        public string Version { get; set; }
    }

    public class OrderProductResult
    {
        /// <summary>
        /// Holds one product with its related lookup records in a single object; PalletTypes is a
        /// list where the other parts are single records.
        /// </summary>
        public Product Product { get; set; }
        public Produce Produce { get; set; }
        public Variety Variety { get; set; }
        public ProductColour ProductColour { get; set; }
        public Grade Grade { get; set; }
        public ProductSize ProductSize { get; set; }
        public Brand Brand { get; set; }
        public HandlingUnit HandlingUnit { get; set; }
        public PackType PackType { get; set; }
        public ItemBrand ItemBrand { get; set; }
        public FruitLabel FruitLabel { get; set; }
        public List<PalletType> PalletTypes { get; set; }
    }

    /// <summary>
    /// Hash is sent with the next request, so the server returns only what changed.
    /// </summary>
    public class OrderCustomerProductResult
    {
        public List<CustomerProduct> CustomerProducts { get; set; }
        public string Hash { get; set; }
    }

    public class OrderTemplateResult
    {
        public OrderTemplate Template { get; set; }
        /// <summary>
        /// Starts empty, so a template with no lines has an empty list, not null.
        /// </summary>
        public List<OrderTemplateLine> OrderTemplateLines { get; set; } = new List<OrderTemplateLine>();
    }

    public class OrderTemplate : MasterDataModel
    {
        public int CustomerId { get; set; }
        public string Comment { get; set; }
    }

    public class OrderTemplateLine
    {
        public int Id { get; set; }
        public int OrderTemplateId { get; set; }
        /// <summary>
        /// Every value field is nullable, so a line can leave facility, product, price or quantity
        /// unset. RowVersion is carried both as a string and as a long.
        /// </summary>
        public int? FacilityId { get; set; }
        public int? ProductId { get; set; }
        public double? UnitPrice { get; set; }
        public double? Quantity { get; set; }
        public string Comment { get; set; }
        public string RowVersion { get; set; }
        public long RowVersionNumeric { get; set; }
        public DateTime? DeletedDate { get; set; }
    }
}

namespace PelroTro.Multi.Providers.Contracts.MasterData.Models
{
    public class Customer : MasterDataModel
    {
        public bool AllowOrders { get; set; }
    }

    /// <summary>
    /// A product a customer buys; Id is "{CustomerId}_{ProductId}".
    /// </summary>
    public class CustomerProduct
    {
        /// <summary>
        /// For example, customer 12 and product 345 give "12_345". The Id is therefore unique per
        /// customer and product pair, and it can be rebuilt from CustomerId and ProductId.
        /// </summary>
        public string Id { get; set; }
        public int CustomerId { get; set; }
        public int ProductId { get; set; }
        public bool ShowInQuickSearch { get; set; }
        public double? Price { get; set; }
        public int SortOrder { get; set; }
        public DateTime? DeletedDate { get; set; }
    }
}
