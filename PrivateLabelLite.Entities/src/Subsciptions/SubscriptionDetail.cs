/*
 * Describes subscription data: a paged result holding a list of dictionaries keyed by subscription
 * Guid, a plain list summary, quantity-and-SKU lines, and the detailed per-subscription record.
 * SubscriptionDetail mixes order, pricing, tax and seat-limit fields, and several numeric-looking
 * values such as Quantity and UnitPrice are strings.
 */
namespace PrivateLabelLite.Entities.Subsciptions
{
    using System.Collections.Generic;
    public class SubscriptionDetailResult
    {
        public int totalPages { get; set; }
        public int totalRecords { get; set; }
        /// <summary>
        /// Each list entry is its own dictionary, so the same Guid can appear in several entries;
        /// nothing here limits a dictionary to one pair.
        /// </summary>
        public List<Dictionary<System.Guid, SubscriptionDetail>>Subscriptions { get; set; }
    }
    public class SubscriptionSummary {
        public List<SubscriptionDetail> SubscriptionList { get; set; }
    }

    public class Lines
    {
        public int Quantity { get; set; }

        public string SKU { get; set; }
    }

    /// <summary>
    /// One subscription line of a company's orders.
    /// </summary>
    public class SubscriptionDetail
    {
        public string Domain { get; set; }
        public string OrderNumber { get; set; }
        public string SkuName { get; set; }
        public string SKU { get; set; }
        public string Quantity { get; set; }
        public System.Guid SubscriptionId { get; set; }
        public string Company { get; set; }
        public string MappingStatus { get; set; }
        public string LineStatus { get; set; }
        /// <summary>
        /// CreatedDate, OrderDate, MaxRows and MarkUpPercentage are nullable and may be absent,
        /// while SeatLimit, SeatCounter and the seat-limit times default to zero and
        /// DateTime.MinValue.
        /// </summary>
        public System.DateTime? CreatedDate { get; set; }
        public string PONumber { get; set; }
        public string Status { get; set; }
        public System.DateTime? OrderDate { get; set; }
        public int? MaxRows { get; set; }
        public string UnitPrice { get; set; }
        public double? MarkUpPercentage { get; set; }
        public double SeatLimit { get; set; }
        public string TaxStatus { get; set; }
        public System.DateTime SeatLimitStartTime { get; set; }
        public System.DateTime SeatLimitEndTime { get; set; }
        public int SeatCounter { get; set; }
        public string CurrencySymbol { get; set; }
        public string EndUserPONumber { get; set; }
    }
}
