/*
 * Answers questions about a user by email: whether an end user mapping or a reseller row exists,
 * and what the user's details, mapped companies and company subscriptions are. Lookups go through
 * the EndUsers and Resellers sets, while companies and subscriptions come from the context's
 * database functions. Each call uses a fresh context and copies rows into entity classes before
 * the context is disposed.
 */
using PrivateLabelLite.Entities;
using PrivateLabelLite.Entities.Subsciptions;
using PrivateLabelLite.Entities.User;
using System.Collections.Generic;
using System.Linq;
namespace PrivateLabelLite.Data.Repository.UserRepo {
    public class UserRepository : IUserRepository {
        private readonly IDataContextFactory _dataContextFactory;

        public UserRepository(IDataContextFactory dataContextFactory) {
            _dataContextFactory = dataContextFactory;
        }

        public bool IsEndUserMappingExist(LoggedInUserInfo userInfo) {
            using (var context = _dataContextFactory.PLLDataContext()) {
                // Returns true when any row has this email, whichever company that row belongs to.
                return context.EndUsers.Any(u => u.Email == userInfo.Email);
            }
        }

        public bool IsUserAReseller(LoggedInUserInfo userInfo) {
            using (var context = _dataContextFactory.PLLDataContext()) {
                // Reseller rows are keyed by email, so at most one row can match.
                return context.Resellers.Any(r => r.Email == userInfo.Email);
            }
        }

        public EndUserDetail GetEndUserDetail(string email) {
            using (var context = _dataContextFactory.PLLDataContext()) {
                // A user mapped to several companies has several rows. Only the first row found is
                // used, and null comes back when there is none.
                return context.EndUsers.Where(u => u.Email == email)
                    .Select(u => new EndUserDetail { EnduserId = u.EnduserId, EndUserName = u.EndUserName, Email = u.Email })
                    .FirstOrDefault();
            }
        }

        public List<CompanyDetail> GetEndUserCompanies(string email) {
            using (var context = _dataContextFactory.PLLDataContext()) {
                // Each function row's Name becomes CompanyName, and an email with no companies
                // gives an empty list.
                return context.procGetEndUserCompany(email)
                    .Select(c => new CompanyDetail { CompanyName = c.Name, EndCustomerId = c.EndCustomerId })
                    .ToList();
            }
        }

        public SubscriptionSummary GetUserSubscriptions(CompanyFilter filter) {
            using (var context = _dataContextFactory.PLLDataContext()) {
                // Both filter fields go to the function as given, so an unset CompanyId arrives as
                // 0 and an unset name as null. The function decides how they combine, and each
                // returned row is copied field for field.
                return new SubscriptionSummary {
                    SubscriptionList = context.procGetUserSubscriptions(filter.CompanyId, filter.CompanyName)
                        .Select(s => new SubscriptionDetail {
                            Domain = s.Domain,
                            OrderNumber = s.OrderNumber,
                            SkuName = s.SkuName,
                            SKU = s.SKU,
                            Quantity = s.Quantity,
                            SubscriptionId = s.SubscriptionId,
                            Company = s.Company,
                            MappingStatus = s.MappingStatus,
                            LineStatus = s.LineStatus,
                            CreatedDate = s.CreatedDate,
                            PONumber = s.PONumber,
                            Status = s.Status,
                            OrderDate = s.OrderDate,
                            MaxRows = s.MaxRows,
                            UnitPrice = s.UnitPrice,
                            MarkUpPercentage = s.MarkUpPercentage,
                            SeatLimit = s.SeatLimit,
                            TaxStatus = s.TaxStatus,
                            SeatLimitStartTime = s.SeatLimitStartTime,
                            SeatLimitEndTime = s.SeatLimitEndTime,
                            SeatCounter = s.SeatCounter,
                            CurrencySymbol = s.CurrencySymbol,
                            EndUserPONumber = s.EndUserPONumber
                        }).ToList()
                };
            }
        }
    }
}
