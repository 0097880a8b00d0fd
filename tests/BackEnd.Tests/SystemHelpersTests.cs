/*
 * Tests three things: ListProviderLocator finding a provider by its configured name,
 * EnumerableListProvider looking up and listing by key, and BindingHelper.ResolveObject filling a
 * model from web controls. Size, SizeListProvider, Order, Address and OrderForm are the fixtures
 * these tests use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Web.UI;
using System.Web.UI.WebControls;
using SystemHelpers;
using WebFactoryListProvider;
using Xunit;

namespace BackEnd.Tests
{
    public class Size
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// Mapped to IListProvider as "sizes" in App.config
    /// </summary>
    public class SizeListProvider : EnumerableListProvider<int, Size>
    {
        /// <summary>
        /// "Id" names the key property, so Lookup(2) finds Large, and ListItems keeps the array
        /// order: Small, then Large.
        /// </summary>
        public SizeListProvider()
            : base(new[] { new Size { Id = 1, Name = "Small" }, new Size { Id = 2, Name = "Large" } }, "Id")
        {
        }
    }

    public class Order
    {
        public int Quantity { get; set; }
        public Address Address { get; set; }
        public int[] Sizes { get; set; }
    }

    public class Address
    {
        public string City { get; set; }
    }

    /// <summary>
    /// Empty naming container that only holds the controls ResolveObject reads.
    /// </summary>
    public class OrderForm : WebControl, INamingContainer
    {
    }

    public class SystemHelpersTests
    {
        [Fact]
        public void ListProviderLocatorFindsTheProviderByItsName()
        {
            Assert.IsType<SizeListProvider>(ListProviderLocator.Lookup("sizes"));

            // Threads that meet the container on its first use all find it configured
            for (int round = 0; round < 50; round++)
            {
                // Each of the 50 rounds re-initializes before the lookups, so four threads race
                // again into a first use.
                ObjectLocator.Initialize(null);
                Barrier start = new Barrier(4);
                // LongRunning gives each task its own thread, so all four can wait at the barrier
                // of 4 together; SignalAndWait releases them only once all have arrived.
                Task<IListProvider>[] lookups = Enumerable.Range(0, 4).Select(i => Task.Factory.StartNew(() =>
                {
                    start.SignalAndWait();
                    return ListProviderLocator.Lookup("sizes");
                }, TaskCreationOptions.LongRunning)).ToArray();
                foreach (Task<IListProvider> lookup in lookups)
                {
                    Assert.IsType<SizeListProvider>(lookup.Result);
                }
            }
        }

        [Fact]
        public void EnumerableListProviderLooksUpAndListsItemsByKey()
        {
            IListProvider provider = new SizeListProvider();
            Assert.Equal("Large", ((Size)provider.Lookup(2)).Name);
            Assert.Equal(new[] { "Small", "Large" }, provider.ListItems().Cast<Size>().Select(s => s.Name));
        }

        [Fact]
        public void ResolveObjectFillsTheModelFromTheControls()
        {
            OrderForm form = new OrderForm();
            form.Controls.Add(new TextBox { ID = "Quantity", Text = "3", ToolTip = "7" });
            form.Controls.Add(new TextBox { ID = "City", Text = "Leeds" });
            ListBox sizes = new ListBox { ID = "Sizes", SelectionMode = ListSelectionMode.Multiple };
            sizes.Items.Add(new ListItem("1") { Selected = true });
            sizes.Items.Add(new ListItem("2"));
            sizes.Items.Add(new ListItem("3") { Selected = true });
            form.Controls.Add(sizes);
            // Keys are model property paths and the first argument is the control ID;
            // "Address.City" is a nested path even though a new Order has a null Address.
            Dictionary<string, BindingInfo> bindings = new Dictionary<string, BindingInfo>
            {
                { "Quantity", new BindingInfo("Quantity", typeof(int), "Text", "ToolTip", "Text", null) },
                { "Address.City", new BindingInfo("City", typeof(string), "Text", "Text", "Text", null) },
                { "Sizes", new BindingInfo("Sizes", typeof(int[]), "SelectedValue", "SelectedValue", "SelectedValue", null) }
            };

            // In Edit mode the value comes from the fourth argument's property, so Quantity takes
            // the ToolTip 7, not the Text 3.
            Order order = (Order)BindingHelper.ResolveObject(new Order(), bindings, form, BindingInfoActiveMode.Edit);

            Assert.Equal(7, order.Quantity);
            // The null Address must have been created for the nested path to be set.
            Assert.Equal("Leeds", order.Address.City);
            // Only the selected items 1 and 3 are collected into the int array; the unselected 2
            // is left out.
            Assert.Equal(new[] { 1, 3 }, order.Sizes);
        }

        [Fact]
        public void ResolveObjectRefusesANullModel()
        {
            // The null model is rejected even with no bindings to apply.
            Assert.Throws<ArgumentNullException>(() =>
                BindingHelper.ResolveObject(null, new Dictionary<string, BindingInfo>(), new OrderForm(), BindingInfoActiveMode.Item));
        }
    }
}
