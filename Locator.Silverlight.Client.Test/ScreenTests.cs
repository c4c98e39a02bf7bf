/*
 * Tests the result details screen when it is given a store from the main screen's search, and how
 * ViewModelLocator hands out and replaces screens. The main screen runs against a mock inventory
 * service whose only search answer is one store with one stocked product.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Locator.Silverlight.Client.Models;
using Locator.Silverlight.Client.Models.InventoryServiceReference;
using Locator.Silverlight.Client.Models.ViewModels;
using Locator.Silverlight.Client.Models.ViewModels.Screens;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Locator.Silverlight.Client.Test
{
    /// <summary>
    /// The result details screen as the host fills it, and the locator's screen lifetime.
    /// </summary>
    [TestClass]
    public class ScreenTests
    {
        /// <summary>
        /// Gives empty product and store lists and a search answer of store 2 holding 3 of product
        /// 4, which is enough for the details screen to show one line.
        /// </summary>
        public static MockInventoryService BuildInventoryService()
        {
            return new MockInventoryService
            {
                GetProductsResult = new ObservableCollection<ProductListItem>(),
                GetStoresResult = new ObservableCollection<Store>(),
                GetInventoriesResult = new ObservableCollection<StoreWithInventory>
                {
                    new StoreWithInventory
                    {
                        Store = new InvStore { StoreNumber = 2, Address = "2 Elm St", City = "Oakville" },
                        Inventory = new ObservableCollection<InventoryInfo>
                        {
                            new InventoryInfo { NumberInStock = 3, Product = new ProductListItem { Id = 4, Name = "Rye" } }
                        }
                    }
                }
            };
        }

        [TestMethod]
        public void ResultDetailsShowFoundStoreTest()
        {
            using (var main = new MainViewModel(new InventoryModel(BuildInventoryService())))
            {
                main.FindProductsCommand.Execute(null);
                var details = new ResultDetailsViewModel();
                var changed = new List<string>();
                details.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
                // Setting the store must raise PropertyChanged for Address and InventoryInfo;
                // IsSubsetOf lets other property names appear too.
                details.StoreWithInventory = main.StoresWithInventories[0];
                CollectionAssert.IsSubsetOf(new[] { "Address", "InventoryInfo" }, changed);
                // On this screen, address and city are joined with a single space, so "2 Elm St"
                // and "Oakville" give "2 Elm St Oakville".
                Assert.AreEqual("2 Elm St Oakville", details.Address);
                Assert.AreEqual(1, details.InventoryInfo.Count);
                Assert.AreEqual(3, details.InventoryInfo[0].NumberInStock);
                Assert.AreEqual("Rye", details.InventoryInfo[0].Product.Name);
            }
        }

        [TestMethod]
        public void LocatorGivesFreshScreensTest()
        {
            var locator = new ViewModelLocator();
            MainViewModel main = locator.Main;
            // ClearMain followed by CreateMain replaces Main. A new locator then returns that same
            // new Main, so Main is shared across locator instances.
            ViewModelLocator.ClearMain();
            ViewModelLocator.CreateMain();
            Assert.AreNotSame(main, locator.Main);
            Assert.AreSame(locator.Main, new ViewModelLocator().Main);

            object[] before = { locator.Main, locator.ResultDetails, locator.ManageStores, locator.ManageProductsViewModel, locator.ManagePersonalLocations };
            // Cleanup must replace every screen the locator exposes with a new, non-null one.
            ViewModelLocator.Cleanup();
            object[] after = { locator.Main, locator.ResultDetails, locator.ManageStores, locator.ManageProductsViewModel, locator.ManagePersonalLocations };
            for (int i = 0; i < before.Length; i++)
            {
                Assert.IsNotNull(after[i]);
                Assert.AreNotSame(before[i], after[i]);
            }
            ViewModelLocator.Cleanup();
        }
    }
}
