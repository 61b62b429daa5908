/*
 * Read-only settings contract returning all AppSettings entries and the site's
 * terms-and-conditions text as one string.
 */
using PrivateLabelLite.Entities.Settings;
using System.Collections.Generic;
namespace PrivateLabelLite.Data.Repository.SettingsRepo {
    public interface ISettingsRepository {
        List<AppSettings> GetAppSettings();
        string GetSiteTermsAndConditions();
    }
}
