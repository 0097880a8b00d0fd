/*
 * Lists the countries from the provider registered as "countries", looks one up by code, then
 * fills a naming-container form with controls holding a customer's values. It binds those controls
 * into a new Customer through a dictionary keyed by property name.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using SystemHelpers;
using WebFactoryListProvider;

namespace ListProviderExample
{
    public class Country
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// The countries by their code: IListProvider "countries" in App.config
    /// </summary>
    public class CountryListProvider : EnumerableListProvider<string, Country>
    {
        /// <summary>
        /// The two countries are the provider's items, and "Code" names the Country property whose
        /// values FR and JP the base class receives.
        /// </summary>
        public CountryListProvider()
            : base(new[] { new Country { Code = "FR", Name = "France" }, new Country { Code = "JP", Name = "Japan" } }, "Code")
        {
        }
    }

    public class Customer
    {
        public string Name { get; set; }
        public int Age { get; set; }
        public string[] Countries { get; set; }
    }

    /// <summary>
    /// A web control that is a naming container, as a FormView is
    /// </summary>
    public class CustomerForm : WebControl, INamingContainer
    {
    }

    internal static class Program
    {
        private static void Main()
        {
            IListProvider countries = ListProviderLocator.Lookup("countries");
            foreach (Country country in countries.ListItems())
            {
                Console.WriteLine("{0}: {1}", country.Code, country.Name);
            }
            Console.WriteLine("Lookup(\"JP\"): {0}", ((Country)countries.Lookup("JP")).Name);

            // The form is a naming container, so the control IDs below are resolved within it.
            CustomerForm form = new CustomerForm();
            form.Controls.Add(new TextBox { ID = "NameBox", Text = "Ada" });
            form.Controls.Add(new TextBox { ID = "AgeBox", Text = "36" });
            // Multiple mode lets more than one item be selected, which the string[] Countries
            // property needs.
            ListBox countryBox = new ListBox { ID = "CountryBox", SelectionMode = ListSelectionMode.Multiple };
            foreach (Country country in countries.ListItems())
            {
                // Each item shows the country name and carries the code as its value, and all
                // items start selected.
                countryBox.Items.Add(new ListItem(country.Name, country.Code) { Selected = true });
            }
            form.Controls.Add(countryBox);
            // Each key is a Customer property name, and each first argument is the ID of a control
            // added to the form above.
            Dictionary<string, BindingInfo> bindings = new Dictionary<string, BindingInfo>
            {
                { "Name", new BindingInfo("NameBox", typeof(string), "Text", "Text", "Text", null) },
                { "Age", new BindingInfo("AgeBox", typeof(int), "Text", "Text", "Text", null) },
                { "Countries", new BindingInfo("CountryBox", typeof(string[]), "SelectedValue", "SelectedValue", "SelectedValue", null) }
            };

            // Insert is the active mode; ResolveObject returns an object, so its result is cast
            // back to Customer.
            Customer customer = (Customer)BindingHelper.ResolveObject(new Customer(), bindings, form, BindingInfoActiveMode.Insert);
            Console.WriteLine("Bound customer: {0}, {1}, {2}", customer.Name, customer.Age, string.Join(" ", customer.Countries));
        }
    }
}
