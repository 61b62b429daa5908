/*
 * Defines plain data holders for companies: one company's decimal id, name and end-customer id, a
 * list wrapper for them, and a filter with id and name.
 */
namespace PrivateLabelLite.Entities
{
    using System.Collections.Generic;
    public class CompanyDetail
    {
        public decimal CompanyId { get; set; }

        public string CompanyName { get; set; }
        public string EndCustomerId { get; set; }
    }
    public class Companies
    {
        public List<CompanyDetail> CompanyList { get; set; }
    }

    public class CompanyFilter {
        public decimal CompanyId { get; set; }

        public string CompanyName { get; set; }
    }
}
