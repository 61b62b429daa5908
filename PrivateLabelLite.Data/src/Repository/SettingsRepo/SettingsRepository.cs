/*
 * Reads site content rows, either all of them as key and value pairs or only the value stored
 * under the terms key. Each call opens and disposes its own context.
 */
using PrivateLabelLite.Entities.Settings;
using System.Collections.Generic;
using System.Linq;
namespace PrivateLabelLite.Data.Repository.SettingsRepo {
    public class SettingsRepository : ISettingsRepository {
        private readonly IDataContextFactory _dataContextFactory;

        public SettingsRepository(IDataContextFactory dataContextFactory) {
            _dataContextFactory = dataContextFactory;
        }

        public List<AppSettings> GetAppSettings() {
            using (var context = _dataContextFactory.PLLDataContext()) {
                // The terms row is included too, and ToList runs the query before the context is
                // disposed.
                return context.SiteContents.Select(s => new AppSettings { Key = s.Key, Value = s.Value }).ToList();
            }
        }

        /// <summary>
        /// The site content under the key TermsAndConditions; null when there is none.
        /// </summary>
        public string GetSiteTermsAndConditions() {
            using (var context = _dataContextFactory.PLLDataContext()) {
                return context.SiteContents.Where(s => s.Key == "TermsAndConditions").Select(s => s.Value).FirstOrDefault();
            }
        }
    }
}
