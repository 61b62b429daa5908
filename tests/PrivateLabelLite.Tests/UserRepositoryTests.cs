/*
 * Integration tests for the user lookups against the configured database, with rows seeded through
 * raw SQL. xUnit builds a new instance for each test, so each test gets its own Guid email and
 * does not see another test's rows. The seeded company, end user, reseller, order and line rows
 * are tied to that email and to random company ids. The tests then check the mapping and reseller
 * checks, user details, companies and subscriptions, including an email with no rows.
 */
using System;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using PrivateLabelLite.Data;
using PrivateLabelLite.Data.Repository.UserRepo;
using PrivateLabelLite.Entities;
using PrivateLabelLite.Entities.User;
using Xunit;

namespace PrivateLabelLite.Tests
{
    public class UserRepositoryTests
    {
        private readonly DataContextFactory factory = new DataContextFactory();
        private readonly string email = Guid.NewGuid() + "@example.com";

        private UserRepository Repository => new UserRepository(factory);

        private LoggedInUserInfo User(string address) => new LoggedInUserInfo { Email = address };

        /// <summary>
        /// ExecuteSql takes a FormattableString, so the interpolated values become SQL parameters.
        /// </summary>
        private void Sql(FormattableString sql)
        {
            using (var context = factory.PLLDataContext())
            {
                context.Database.ExecuteSql(sql);
            }
        }

        private decimal AddCompany(string name)
        {
            // A hashed Guid gives each company a random id, so end user keys stay distinct across
            // runs.
            decimal id = Math.Abs(Guid.NewGuid().GetHashCode());
            // The insert is positional, and the third value is later expected back as
            // EndCustomerId.
            Sql($"INSERT INTO \"Company\" VALUES ({id}, {name}, {"EC-" + name})");
            return id;
        }

        [Fact]
        public void MappedUserAndResellerAreToldApart()
        {
            // EnduserId 1 repeats across runs, but the key pairs it with a fresh company, so the
            // insert cannot clash.
            Sql($"INSERT INTO \"EndUser\" VALUES (1, 'Ann', {email}, {AddCompany(email)})");
            Sql($"INSERT INTO \"Reseller\" VALUES ({"r" + email})");

            Assert.True(Repository.IsEndUserMappingExist(User(email)) && !Repository.IsUserAReseller(User(email)));
            Assert.True(Repository.IsUserAReseller(User("r" + email)) && !Repository.IsEndUserMappingExist(User("r" + email)));
        }

        [Fact]
        public void EndUserDetailAndCompanies()
        {
            // Mapping one user to two companies needs two rows, and the key allows them because
            // the company ids differ.
            Sql($"INSERT INTO \"EndUser\" VALUES (7, 'Bob', {email}, {AddCompany("A" + email)}), (7, 'Bob', {email}, {AddCompany("B" + email)})");

            var detail = Repository.GetEndUserDetail(email);
            Assert.Equal((7m, "Bob", email), (detail.EnduserId, detail.EndUserName, detail.Email));
            var companies = Repository.GetEndUserCompanies(email);
            Assert.Equal(new[] { "A" + email, "B" + email }, companies.Select(c => c.CompanyName));
            Assert.Equal("EC-A" + email, companies[0].EndCustomerId);
        }

        [Fact]
        public void UnknownEmailHasNothing()
        {
            Assert.False(Repository.IsEndUserMappingExist(User(email)) || Repository.IsUserAReseller(User(email)));
            Assert.Null(Repository.GetEndUserDetail(email));
            Assert.Empty(Repository.GetEndUserCompanies(email));
        }

        [Fact]
        public void GetUserSubscriptions_ListsEveryLineOfTheCompanysOrders()
        {
            var id = AddCompany(email);
            foreach (var order in new[] { "A" + id, "B" + id })
            {
                Sql($"INSERT INTO \"CompanyOrder\" (\"CompanyId\", \"SalesOrderId\") VALUES ({id}, {order})");
                Sql($"INSERT INTO \"OrderHeader\" (\"OrderNumber\", \"Status\") VALUES ({order}, 'Open')");
            }
            Sql($"INSERT INTO \"OrderLine\" (\"SubscriptionId\", \"OrderNumber\", \"SKU\", \"SeatLimit\", \"SeatCounter\") VALUES ({Guid.NewGuid()}, {"A" + id}, 'MAIL', 10, 3)");
            Sql($"INSERT INTO \"OrderLine\" (\"SubscriptionId\", \"OrderNumber\", \"SKU\") VALUES ({Guid.NewGuid()}, {"A" + id}, 'CHAT'), ({Guid.NewGuid()}, {"B" + id}, 'DRIVE')");

            // Here CompanyName stays null, and in the next call CompanyId stays 0. Both calls must
            // select the same company.
            var byId = Repository.GetUserSubscriptions(new CompanyFilter { CompanyId = id }).SubscriptionList;
            var byName = Repository.GetUserSubscriptions(new CompanyFilter { CompanyName = email }).SubscriptionList;

            Assert.Equal(new[] { "CHAT", "MAIL", "DRIVE" }, byId.Select(s => s.SKU));
            Assert.Equal(byId.Select(s => s.SubscriptionId), byName.Select(s => s.SubscriptionId));
            // Company is expected to be the company name, which here is the email, and MaxRows is
            // expected to be 3 on a company with three lines.
            Assert.Equal(("A" + id, email, "Open", 10d, 3, 3), (byId[1].OrderNumber, byId[1].Company, byId[1].Status, byId[1].SeatLimit, byId[1].SeatCounter, byId[1].MaxRows));
            // CHAT was inserted without seat values, so they read back as 0, 0 and
            // DateTime.MinValue.
            Assert.Equal((0d, 0, DateTime.MinValue), (byId[0].SeatLimit, byId[0].SeatCounter, byId[0].SeatLimitStartTime));
        }
    }
}
