/*
 * Pairs a list of customers with the paging fields inherited from PagingInfo.
 */
namespace PrivateLabelLite.Entities.EndUser
{
    using System.Collections.Generic;
    public class CustomersDetail:PrivateLabelLite.Entities.Api.PagingInfo
    {
        public List<Customer> EndCustomersDetails { get; set; }
    }
}
