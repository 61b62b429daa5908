/*
 * Declares the user data contract: two yes/no checks on a logged-in user, end-user detail and
 * company lookups by email, and a subscription summary chosen by a company filter.
 */
using PrivateLabelLite.Entities;
using PrivateLabelLite.Entities.Subsciptions;
using PrivateLabelLite.Entities.User;
using System.Collections.Generic;
namespace PrivateLabelLite.Data.Repository.UserRepo {
    public interface IUserRepository {
        /// <summary>
        /// Both checks take the whole logged-in user record, unlike the email-keyed lookups.
        /// </summary>
        bool IsEndUserMappingExist(LoggedInUserInfo userInfo);
        bool IsUserAReseller(LoggedInUserInfo userInfo);
        /// <summary>
        /// Detail and company lookups are keyed by email only.
        /// </summary>
        EndUserDetail GetEndUserDetail(string email);
        /// <summary>
        /// Only this lookup is scoped by a company filter instead of an email.
        /// </summary>
        SubscriptionSummary GetUserSubscriptions(CompanyFilter filter);
        List<CompanyDetail> GetEndUserCompanies(string email);
    }
}
