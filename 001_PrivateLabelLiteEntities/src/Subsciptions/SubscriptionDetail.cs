namespace PrivateLabelLite.Entities.Subsciptions
{
    using System.Collections.Generic;
    public class SubscriptionDetailResult
    {
        public int totalPages { get; set; }
        public int totalRecords { get; set; }
        /// <summary>
        /// Each page entry is a dictionary keyed by Guid, so one entry can carry several
        /// subscriptions.
        /// </summary>
        public List<Dictionary<System.Guid, SubscriptionDetail>>Subscriptions { get; set; }
    }
    public class SubscriptionSummary {
        public List<SubscriptionDetail> SubscriptionList { get; set; }
    }

    /// <summary>
    /// An order line pairing a SKU with the quantity ordered.
    /// </summary>
    public class Lines
    {
        public int Quantity { get; set; }

        public string SKU { get; set; }
    }
}
