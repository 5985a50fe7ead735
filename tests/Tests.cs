/*
 * Checks that the home page model offers customers with one selected, and that
 * NorthwindDataContext reads customers from a throwaway SQLite database built by the schema
 * script.
 */
using System;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Web.Mvc;
using KendoDropDownList.Controllers;
using KendoDropDownList.Models;
using Xunit;

namespace KendoDropDownList.Tests
{
    public class Tests
    {
        [Fact]
        public void IndexOffersTheFiveCustomersWithOneSelected()
        {
            // Both casts throw if Index returns anything but a ViewResult carrying a Custom model,
            // which fails the test.
            var model = (Custom)((ViewResult)new HomeController().Index()).Model;

            Assert.Equal(5, model.Customers.Count());
            Assert.Contains(model.Customers, item => item.Value == model.CustomerID);
        }

        [Fact]
        public void CustomersAreReadThroughTheSchema()
        {
            using (var connection = DbProviderFactories.GetFactory("Mono.Data.Sqlite").CreateConnection())
            {
                // A fresh empty temp file gives each run its own database.
                connection.ConnectionString = "Data Source=" + Path.GetTempFileName();
                var db = new NorthwindDataContext(connection);
                // Four parent steps climb from the test output folder to the source schema script.
                db.ExecuteCommand(File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "/../../../../src/App_Data/Northwind.sql"));
                // Values follow the table's column order: CustomerID, then CompanyName.
                db.ExecuteCommand("INSERT INTO Customers VALUES ({0}, {1})", "BERGS", "Berglunds snabbköp");
                db.ExecuteCommand("INSERT INTO Customers VALUES ({0}, {1})", "ALFKI", "Alfreds Futterkiste");

                // ALFKI sorts before BERGS, so the names come back in reverse insertion order.
                Assert.Equal(new[] { "Alfreds Futterkiste", "Berglunds snabbköp" },
                    db.Customers.Where(c => c.CustomerID != "ANATR").OrderBy(c => c.CustomerID).Select(c => c.CompanyName));
                Assert.Empty(db.Customers.Where(c => c.CustomerID == "ANATR"));
            }
        }
    }
}
