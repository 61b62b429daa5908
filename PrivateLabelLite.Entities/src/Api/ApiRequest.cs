namespace PrivateLabelLite.Entities.Api
{
    /// <summary>
    /// An API call as sent: its address and the raw JSON body.
    /// </summary>
    public class ApiRequest
    {
        public string Url { get; set; }

        public string RequestJson { get; set; }
    }
}
