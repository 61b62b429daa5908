/*
 * Plain data classes with no behaviour, one per kind of result row, each exposing its columns as
 * settable properties so rows can be filled by name. Nullable<T> marks values that may be missing,
 * while non-nullable value types fall back to their defaults when unset.
 */
using System;
namespace PrivateLabelLite.Data.DataEntities {
    public class procGetEndUserCompany_Result {
        public string Name { get; set; }
        public string EndCustomerId { get; set; }
    }
    public class procGetSubscriptionSummary_Result {
        public string Domain { get; set; }
        public string OrderNumber { get; set; }
        public string SkuName { get; set; }
        public string SKU { get; set; }
        /// <summary>
        /// Quantity is held as text rather than a number, so any arithmetic needs a parse first;
        /// UnitPrice below is stored the same way.
        /// </summary>
        public string Quantity { get; set; }
        public System.Guid SubscriptionId { get; set; }
        public string Company { get; set; }
        public string MappingStatus { get; set; }
        public string LineStatus { get; set; }
        public string PONumber { get; set; }
        public string Status { get; set; }
        public System.DateTime OrderDate { get; set; }
        public Nullable<System.DateTime> CreatedDate { get; set; }
        public Nullable<int> MaxRows { get; set; }
        public string UnitPrice { get; set; }
        public Nullable<double> MarkUpPercentage { get; set; }
        public Nullable<double> SeatLimit { get; set; }
        public string TaxStatus { get; set; }
        public Nullable<System.DateTime> SeatLimitStartTime { get; set; }
        public Nullable<System.DateTime> SeatLimitEndTime { get; set; }
        public Nullable<int> SeatCounter { get; set; }
        public string CurrencySymbol { get; set; }
    }
    public class procGetUserSubscriptions_Result {
        public string Domain { get; set; }
        public string OrderNumber { get; set; }
        public string SkuName { get; set; }
        public string SKU { get; set; }
        public string Quantity { get; set; }
        public System.Guid SubscriptionId { get; set; }
        public string Company { get; set; }
        public string MappingStatus { get; set; }
        public string LineStatus { get; set; }
        public Nullable<System.DateTime> CreatedDate { get; set; }
        public string PONumber { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// OrderDate may be null here, unlike in procGetSubscriptionSummary_Result, where it is
        /// always set.
        /// </summary>
        public Nullable<System.DateTime> OrderDate { get; set; }
        public Nullable<int> MaxRows { get; set; }
        public string UnitPrice { get; set; }
        public Nullable<double> MarkUpPercentage { get; set; }
        /// <summary>
        /// Unlike the summary class, SeatLimit, both seat-limit times and SeatCounter are
        /// non-nullable here, so an unset value reads as 0 or DateTime.MinValue, and copying from
        /// the summary class needs a default for its nulls.
        /// </summary>
        public double SeatLimit { get; set; }
        public string TaxStatus { get; set; }
        public System.DateTime SeatLimitStartTime { get; set; }
        public System.DateTime SeatLimitEndTime { get; set; }
        public int SeatCounter { get; set; }
        public string CurrencySymbol { get; set; }
        public string EndUserPONumber { get; set; }
    }
    public class procGetUsers_Result {
        public Nullable<long> Row { get; set; }
        /// <summary>
        /// The end-user id is a decimal, not an integer type, so comparisons and lookups must use
        /// decimal values.
        /// </summary>
        public decimal EnduserId { get; set; }
        public string EndUserName { get; set; }
        public string CompanyName { get; set; }
        public string Email { get; set; }
        public Nullable<int> TotalRecords { get; set; }
    }
    public class procXmlGetOrders_Result {
        public Nullable<long> Row { get; set; }
        public string OrderNumber { get; set; }
        public Nullable<System.DateTime> OrderDate { get; set; }
        public string OrderType { get; set; }
        public string Status { get; set; }
        public string Domain { get; set; }
        public string EndUserName { get; set; }
        public string EndUserEmail { get; set; }
        public Nullable<decimal> TotalSalesPrice { get; set; }
        public string CurrencySymbol { get; set; }
        public string CurrencyCode { get; set; }
        public Nullable<int> TotalRecords { get; set; }
        /// <summary>
        /// All of an order's lines travel in this one string rather than as a typed list, so
        /// callers must parse it themselves.
        /// </summary>
        public string OrderLines { get; set; }
        /// <summary>
        /// CompanyId is also a decimal and, unlike most fields here, is never null.
        /// </summary>
        public decimal CompanyId { get; set; }
        public string CompanyName { get; set; }
    }
    public class SiteContent {
        public int Id { get; set; }
        public string Key { get; set; }
        public string Value { get; set; }
    }
    public class sp_helpdiagramdefinition_Result {
        public Nullable<int> version { get; set; }
        /// <summary>
        /// The definition is kept as raw bytes with no interpretation, and version may be null.
        /// </summary>
        public byte[] definition { get; set; }
    }
}
