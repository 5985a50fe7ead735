/*
 * Builds the home page's view model and renders the default view with it. The model holds a fixed
 * five-item list of customer options, and both ID fields are preset to "ANATR", which is the
 * second item's value.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using KendoDropDownList.Models;

namespace KendoDropDownList.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            var model = new Custom()
            {
                Customers = GetList(),
                CustomerID = "ANATR",
                SelectID = "ANATR"
            };

            return View(model);
        }

        private SelectList GetList()
        {
            // The "Value" and "Text" arguments name the SelectListItem properties to read, so each
            // item's Value becomes the option value and its Text the shown label.
            return new SelectList(new List<SelectListItem>()
    {
        new SelectListItem() { Text = "Alfreds Futterkiste", Value = "ALFKI"},
        new SelectListItem() { Text = "Ana Trujillo Emparedados y helados", Value = "ANATR"},
        new SelectListItem() { Text = "Antonio Moreno Taquería", Value = "ANTON"},
        new SelectListItem() { Text = "Around the Horn", Value = "AROUT"},
        new SelectListItem() { Text = "Berglunds snabbköp", Value = "BERGS"}
    }, "Value", "Text");
        }
    }
}
