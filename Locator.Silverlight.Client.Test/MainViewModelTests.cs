/*
 * Tests MainViewModel built over an InventoryModel that wraps a MockInventoryService seeded with
 * one product, one store and one store-with-inventory entry. The first test checks the lists right
 * after construction: placeholder entries with negative ids come before the service data, and the
 * current selections start on a placeholder. The second runs FindProductsCommand and checks how
 * the single inventory result is mapped into StoresWithInventories.
 */
using System.Collections.ObjectModel;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Locator.Silverlight.Client.Models;
using Locator.Silverlight.Client.Models.ViewModels.Screens;
using Locator.Silverlight.Client.Models.InventoryServiceReference;
using GalaSoft.MvvmLight.Threading;

namespace Locator.Silverlight.Client.Test
{
    [TestClass]
    public class MainViewModelTests
    {
        /// <summary>
        /// Each test calls this to get its own new mock, so nothing set by one test carries into
        /// another.
        /// </summary>
        private static MockInventoryService InitializeMockInventoryService()
        {
            var service = new MockInventoryService();

            service.GetProductsResult = new ObservableCollection<ProductListItem>()
            {
                new ProductListItem() { Id = 1, Name = "Product 1"}
            };

            service.GetStoresResult = new ObservableCollection<Store>()
            {
                new Store() { Id = 1, Address = "Store 1", City = "Toronto"}
            };

            // The inventory result uses InvStore with StoreNumber rather than Store, and holds one
            // row of 5 units of product Id 1.
            service.GetInventoriesResult = new ObservableCollection<StoreWithInventory>()
            {
                new StoreWithInventory() { 
                Store = 
                    new InvStore() {StoreNumber = 1, Address = "Store 1", City = "Toronto", Latitude = -79, Longitude = 41},
                Inventory = new ObservableCollection<InventoryInfo>()
                    {
                        new InventoryInfo() {NumberInStock = 5, Product = new ProductListItem(){Id = 1, Name = "Product 1"} }
                    }
                }
            };

            return service;
        }

        [TestMethod]
        public void MainViewModelInitTest()
        {
            var service = InitializeMockInventoryService();
            // The asserts run straight after construction, so the product and store lists must
            // already be filled from the mock by the time the constructor returns.
            using (var model = new MainViewModel(new InventoryModel(service)))
            {
                // 2 = one "Your products" placeholder (Id -1) plus the single mock product.
                Assert.AreEqual(2, model.Products.Count);

                Assert.AreEqual(-1, model.Products[0].Id);
                Assert.AreEqual("Your products", model.Products[0].Name);
                Assert.AreEqual(1, model.Products[1].Id);
                Assert.AreEqual("Product 1", model.Products[1].Name);
                // The current product starts on the placeholder at index 0.
                Assert.AreEqual(-1, model.CurrentProduct.Id);
                // 3 = two placeholders (Id -1 and -2) plus the single mock store.
                Assert.AreEqual(3, model.Stores.Count);
                Assert.AreEqual(-1, model.Stores[0].Id);
                Assert.AreEqual("Your stores", model.Stores[0].Address);
                Assert.AreEqual(-2, model.Stores[1].Id);
                Assert.AreEqual("All stores", model.Stores[1].Address);
                Assert.AreEqual(1, model.Stores[2].Id);
                // The store list joins Address and City with ", ", whereas search results join them
                // with a space (MainViewModelSearchInventoriesTest).
                Assert.AreEqual("Store 1, Toronto", model.Stores[2].Address);
                Assert.AreEqual(-1, model.CurrentStore.Id);
            }
        }

        [TestMethod]
        public void MainViewModelSearchInventoriesTest()
        {
            var service = InitializeMockInventoryService();
            using (var model = new MainViewModel(new InventoryModel(service)))
            {
                // The search runs with the default placeholder selections still in place; the
                // asserts then check the mapping of the mock's one GetInventoriesResult entry.
                model.FindProductsCommand.Execute(null);

                Assert.AreEqual(1, model.StoresWithInventories.Count);
                // Latitude and Longitude come from InvStore into Location unchanged.
                Assert.AreEqual(-79, model.StoresWithInventories[0].Location.Latitude);
                Assert.AreEqual(41, model.StoresWithInventories[0].Location.Longitude);
                Assert.AreEqual("Store 1 Toronto", model.StoresWithInventories[0].Address);
                // One inventory row in the mock gives one InventoryInfo entry, with its stock
                // count and product kept.
                Assert.AreEqual(1, model.StoresWithInventories[0].InventoryInfo.Count);
                Assert.AreEqual(5, model.StoresWithInventories[0].InventoryInfo[0].NumberInStock);
                Assert.AreEqual(1, model.StoresWithInventories[0].InventoryInfo[0].Product.Id);
                Assert.AreEqual("Product 1", model.StoresWithInventories[0].InventoryInfo[0].Product.Name);
            }
        }
    }
}
