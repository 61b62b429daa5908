/*
 * Defines data shapes for order and subscription work: image-library entries, subscription change
 * requests with name metadata, add-on change wrappers and their results, order search and detail
 * results, and extra line data such as domain, administrator email and bundles. Most types are
 * thin wrappers around one list or object, and OrderSearchResult adds PagingInfo's paging fields
 * to its list of orders.
 */
namespace PrivateLabelLite.Entities.Order
{
    using System;
    using System.Collections.Generic;
    public class ImageLibraryEntity
    {
        public Guid UniqueId { get; set; }
        public string ManufacturingPartNumber { get; set; }

        public string ImageUrl { get; set; }

        public string SkuName { get; set; }

        public string VendorName { get; set; }
    }
    /// <summary>
    /// With no access modifier this class is internal, so only this assembly can use it.
    /// </summary>
    class SubscriptionActiveSuspendEntity {
        public string OrderNo { get; set; }
        public string SKU { get; set; }
    
        public string EndUserName { get; set; }

        public bool ActivationStatus { get; set; }

    }

    public class ModifySubscriptionEntity
    {
        public string Action { get; set; }
        public string OrderNumber { get; set; }

        public string sku { get; set; }
        /// <summary>
        /// The property and its type are both named metadata, which C# allows because a property
        /// may share its type's name.
        /// </summary>
        public metadata metadata { get; set; }

        /// <summary>
        /// Held as a string, so any parsing or range check of the quantity falls to the code that
        /// reads it.
        /// </summary>
        public string NewQuantity { get; set; }
     
    }
    public class metadata
    {
        public string FirstName { get; set; }

        public string LastName { get; set; }
        public bool IsEndCustomer { get; set; }


    }

    public class AdditionalData
    {
        public List<SubscriptionHistory> SubscriptionHistory { get; set; }
    }

    public class ModifyOrderAddons
    {
       public ModifiedAddonDetail ModifyAddons { get; set; }

    }

    public class ModifyOrderAddonsResult
    {
        public OrderAddOnsDetails OrderAddOnsDetails { get; set; }
    }
    public class OrderAddOnsDetails
    {
        public string OrderNumber { get; set; }
        public string BaseSubscription { get; set; }
        public List<AddOnResult> AddOns { get; set; }
    }

    public class ModifyOrder {
        public List<ModifyOrderDetail> ModifyOrders { get; set; }
    }
    public class ModifyOrderResult
    {
        public List<ModifyOrderDetails> ModifyOrdersDetails { get; set; }
    }
    public class OrderSearchResult:PrivateLabelLite.Entities.Api.PagingInfo
    {
        public List<OrderDetail> OrderSearch { get; set; }
    }
    public class OrderDetailResult
    {
        public OrderDetail OrderInfo { get; set; }
    }

    public class OrdersDetailsResult
    {
        public List<OrderDetailResult> OrdersInfoResult { get; set; }
    }

    public class AdditionalOrderLineData {
        public string Domain { get; set; }

        public string AdministratorEmail { get; set; }

        public List<string> Bundles { get; set; }

        public List<SubscriptionHistory> SubscriptionHistory { get; set; }


    }
}
