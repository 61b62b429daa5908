namespace PrivateLabelLite.Entities.EndUser
{
    /// <summary>
    /// An end customer in a page of customers.
    /// </summary>
    public class Customer
    {
    }
}
