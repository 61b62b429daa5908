/*
 * Wraps one string property, Browsers, as a single-value data holder.
 */
namespace PrivateLabelLite.Entities.Api
{
    public class Browser
    {
        public string Browsers { get; set; }
    }
}
