namespace PrivateLabelLite.Entities.Api
{
    /// <summary>
    /// Paging fields shared by paged results.
    /// </summary>
    public class PagingInfo
    {
        public int PageNumber { get; set; }

        public int PageSize { get; set; }
    }
}
