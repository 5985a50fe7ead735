/*
 * Maps rows of the Customers table to objects through LINQ to SQL attributes, keyed by CustomerID.
 */
using System.Data.Linq.Mapping;

namespace KendoDropDownList.Models
{
    [Table(Name = "Customers")]
    public class Customer
    {
        [Column(IsPrimaryKey = true)]
        public string CustomerID { get; set; }

        [Column]
        public string CompanyName { get; set; }
    }
}
