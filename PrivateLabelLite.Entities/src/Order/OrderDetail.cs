namespace PrivateLabelLite.Entities.Order
{
    /// <summary>
    /// An order as found by a search.
    /// </summary>
    public class OrderDetail
    {
    }

    /// <summary>
    /// One change in a subscription's history.
    /// </summary>
    public class SubscriptionHistory
    {
    }

    /// <summary>
    /// The add-ons to change on an order.
    /// </summary>
    public class ModifiedAddonDetail
    {
    }

    /// <summary>
    /// The outcome for one add-on of a modified order.
    /// </summary>
    public class AddOnResult
    {
    }

    /// <summary>
    /// One order modification in a batch.
    /// </summary>
    public class ModifyOrderDetail
    {
    }

    /// <summary>
    /// The outcome of one order modification.
    /// </summary>
    public class ModifyOrderDetails
    {
    }
}
