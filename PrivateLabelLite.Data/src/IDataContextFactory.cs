/*
 * Callers obtain their PrivateLabelLiteDataEntities data context through this single factory
 * method.
 */
using PrivateLabelLite.Data.DataEntities;
namespace PrivateLabelLite.Data {
    public interface IDataContextFactory {
        PrivateLabelLiteDataEntities PLLDataContext();
    }
}
