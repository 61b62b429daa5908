using PrivateLabelLite.Data.DataEntities;
namespace PrivateLabelLite.Data {
    public class DataContextFactory : IDataContextFactory {
        /// <summary>
        /// A new context for each call; the caller disposes it.
        /// </summary>
        public PrivateLabelLiteDataEntities PLLDataContext() {
            return new PrivateLabelLiteDataEntities();
        }
    }
}
