/*
 * Records an ApiErrorException together with its related ApiRequest in one call.
 */
using PrivateLabelLite.Entities.Api;
namespace PrivateLabelLite.Data.Repository.LogsRepo {
    public interface ILogRepository {
        void LogException(ApiErrorException apiError, ApiRequest apiRequest);
    }
}
