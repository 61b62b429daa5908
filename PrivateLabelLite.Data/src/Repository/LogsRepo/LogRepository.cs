/*
 * Stores a failed API call as one ErrorLogs row: the exception message, the request's URL and JSON
 * body, and the current UTC time. Each call opens its own context and saves at once.
 */
using PrivateLabelLite.Data.DataEntities;
using PrivateLabelLite.Entities.Api;
using System;
namespace PrivateLabelLite.Data.Repository.LogsRepo {
    public class LogRepository : ILogRepository {
        private readonly IDataContextFactory _dataContextFactory;

        public LogRepository(IDataContextFactory dataContextFactory) {
            _dataContextFactory = dataContextFactory;
        }

        public void LogException(ApiErrorException apiError, ApiRequest apiRequest) {
            using (var context = _dataContextFactory.PLLDataContext()) {
                context.ErrorLogs.Add(new ErrorLog {
                    Message = apiError.Message,
                    Url = apiRequest.Url,
                    RequestJson = apiRequest.RequestJson,
                    Logged = DateTime.UtcNow
                });
                context.SaveChanges();
            }
        }
    }
}
