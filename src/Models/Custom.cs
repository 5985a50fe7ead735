/*
 * View model that pairs a customer option list with two selected-ID strings.
 */
using System.Web;
using System.Web.Mvc;

namespace KendoDropDownList.Models
{
    public class Custom
    {
        public string CustomerID { get; set; }

        public string SelectID { get; set; }

        public SelectList Customers { get; set; }
    }
}
