/*
 * Tests the rules the screens and view models keep, and how each model and screen reacts when a
 * service call fails. Failing services derive from the mock services and re-implement one call so
 * that it answers with a TimeoutException. The screen's command then runs inside Shown, which
 * captures console output. Each test checks that the error text appears there and that the
 * screen's earlier state is left as it was. One test checks that a callback passed to a model is
 * answered once and not again for a later call.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using Locator.Silverlight.Client.Models;
using Locator.Silverlight.Client.Models.InventoryServiceReference;
using Locator.Silverlight.Client.Models.PersonalLocationsServiceReference;
using Locator.Silverlight.Client.Models.ViewModels.Elements;
using Locator.Silverlight.Client.Models.ViewModels.Screens;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Locator.Silverlight.Client.Test
{
    /// <summary>
    /// The rules the screens rest on, and a service error on each model.
    /// </summary>
    [TestClass]
    public class RulesTests
    {
        /// <summary>
        /// Listing IInventoryServiceAsync again makes the model's interface calls and event
        /// subscription land on the new method and event below, which hide the base ones. Every
        /// other call still answers from MockInventoryService.
        /// </summary>
        private class FailingInventoryService : MockInventoryService, IInventoryServiceAsync
        {
            public new void GetInventoriesWithRequestAsync(InventoryRequest request)
            {
                // Answers with no results and a TimeoutException whose message the test then looks
                // for in the output. The event is invoked without a null check, so the model must
                // subscribe before calling.
                GetInventoriesWithRequestCompleted(null, new GetInventoriesWithRequestCompletedEventArgs(null, new TimeoutException("inventory down"), false, null));
            }

            public new event EventHandler<GetInventoriesWithRequestCompletedEventArgs> GetInventoriesWithRequestCompleted;
        }

        private class FailingStoreService : MockStoreService, Locator.Silverlight.Client.Models.StoresServiceReference.IStoresServiceAsync
        {
            /// <summary>
            /// Only adding a store fails; the other store calls keep the base mock's answers.
            /// </summary>
            public new void AddStoreForCurrentUserAsync(int storeNumber)
            {
                AddStoreForCurrentUserCompleted(null, new AsyncCompletedEventArgs(new TimeoutException("stores down"), false, null));
            }

            public new event EventHandler<AsyncCompletedEventArgs> AddStoreForCurrentUserCompleted;
        }

        /// <summary>
        /// What the screens showed with MessageBox, which the stand-in prints.
        /// </summary>
        private static string Shown(Action action)
        {
            var output = new StringWriter();
            TextWriter standardOutput = Console.Out;
            Console.SetOut(output);
            try
            {
                action();
            }
            finally
            {
                // Restored in finally, so a throwing action or a failing assertion inside it
                // cannot leave later tests writing into this StringWriter.
                Console.SetOut(standardOutput);
            }
            return output.ToString();
        }

        [TestMethod]
        public void InventoryRequestTakesChosenIdsTest()
        {
            // The placeholder choices must still give a request: for UsersProductsId and
            // AllStoresId it carries -1 and -2, while real ids such as 5 and 8 pass through
            // unchanged.
            var placeholders = new InventoryRequestHelper(new ProductViewModel { Id = ProductConstants.UsersProductsId }, new StoreViewModel { Id = StoreConstants.AllStoresId }).Request;
            Assert.AreEqual(-1, placeholders.ProductId);
            Assert.AreEqual(-2, placeholders.StoreId);
            var chosen = new InventoryRequestHelper(new ProductViewModel { Id = 5 }, new StoreViewModel { Id = 8 }).Request;
            Assert.AreEqual(5, chosen.ProductId);
            Assert.AreEqual(8, chosen.StoreId);
        }

        [TestMethod]
        public void StoreLocationNeedsBothCoordinatesTest()
        {
            var store = new StoreWithInventory { Store = new InvStore { Latitude = 43.4M }, Inventory = new ObservableCollection<InventoryInfo>() };
            // Latitude is set but Longitude is not, and Location must then be null, because one
            // coordinate alone gives no location.
            Assert.IsNull(new StoreWithInventoryViewModel(store).Location);
        }

        [TestMethod]
        public void InventoryInfoWithoutProductThrowsTest()
        {
            // ThrowsExactly fails if the exception is only derived from ArgumentNullException. The
            // missing Product is the cause here, since NumberInStock is set.
            Assert.ThrowsExactly<ArgumentNullException>(() => new InventoryInfoViewModel(new InventoryInfo { NumberInStock = 1 }));
        }

        [TestMethod]
        public void EachAnswerReachesOnlyItsOwnCallbackTest()
        {
            var noStores = new ObservableCollection<Locator.Silverlight.Client.Models.StoresServiceReference.Store>();
            // Every store call listed below has a preset result, all empty lists, so each call can
            // complete.
            var storeModel = new StoreModel(new MockStoreService
            {
                GetPersonalLocationsForCurrentUserResult = new ObservableCollection<Locator.Silverlight.Client.Models.StoresServiceReference.PersonalLocation>(),
                AllCitiesResult = new ObservableCollection<string>(),
                FindStoresByLatitudeAndLongitudeResult = noStores,
                FindStoresByPersonalLocationResult = noStores,
                FindStoresByPostalCodeResult = noStores,
                FindStoresInCityResult = noStores,
                GetStoresForCurrentUserResult = noStores
            });
            var productService = ManageProductsViewModelTests.BuildProductService();
            productService.GetAllProductsResult = new ObservableCollection<Locator.Silverlight.Client.Models.ProductsServiceReference.Product>();
            var productModel = new ProductModel(productService);
            var store = new UserStoreViewModel(new StoreViewModel { Id = 3 });
            var product = new UserProductViewModel(new Locator.Silverlight.Client.Models.ProductsServiceReference.UserProduct { Id = 7 });
            // Each entry makes one model call and runs the given action from that call's callback,
            // so the loop can count how often a callback fires.
            var calls = new Action<Action>[]
            {
                answered => storeModel.GetPersonalLocationsForCurrentUserAsync((result, error) => answered()),
                answered => storeModel.FindStoresByPostalCodeAsync("L6H 6J1", 5, (result, error) => answered()),
                answered => storeModel.FindStoresByLatitudeAndLongitudeAsync(43.4M, -79.6M, 5, (result, error) => answered()),
                answered => storeModel.FindStoresByPersonalLocationAsync(1, 5, (result, error) => answered()),
                answered => storeModel.GetStoresForCurrentUserAsync((result, error) => answered()),
                answered => storeModel.AllCitiesAsync((result, error) => answered()),
                answered => storeModel.FindStoresInCityAsync("Oakville", (result, error) => answered()),
                answered => storeModel.AddStoreForCurrentUserAsync(store, error => answered()),
                answered => storeModel.DeleteStoreForCurrentUserAsync(store.Store, error => answered()),
                answered => productModel.GetAllSubstancesAsync((result, error) => answered()),
                answered => productModel.GetProductsForUserAsync((result, error) => answered()),
                answered => productModel.GetAllProductsAsync((result, error) => answered()),
                answered => productModel.GetAllProductsContainingNameAsync("rye", (result, error) => answered()),
                answered => productModel.AddProductForUserAsync(product, error => answered()),
                answered => productModel.DeleteProductForUserAsync(new ProductViewModel { Id = 7 }, error => answered())
            };
            // Each call is made twice on the same model, first with a counting callback and then
            // with an empty one. The mocks answer synchronously, so a model that left the first
            // callback attached would count 2 here, and one that dropped it would count 0. The
            // assert message names the failing entry.
            for (int i = 0; i < calls.Length; i++)
            {
                int firstCallAnswers = 0;
                calls[i](() => firstCallAnswers++);
                calls[i](() => { });
                Assert.AreEqual(1, firstCallAnswers, "call " + i);
            }
        }

        [TestMethod]
        public void InventoryErrorLeavesResultsTest()
        {
            // Empty products and stores lists are preset, so only the inventory search fails.
            var service = new FailingInventoryService { GetProductsResult = new ObservableCollection<ProductListItem>(), GetStoresResult = new ObservableCollection<Store>() };
            using (var main = new MainViewModel(new InventoryModel(service)))
            {
                StringAssert.Contains(Shown(() => main.FindProductsCommand.Execute(null)), "inventory down");
                // The failed search leaves the results null, as they were before it.
                Assert.IsNull(main.StoresWithInventories);
            }
        }

        [TestMethod]
        public void StoreErrorLeavesUserStoresTest()
        {
            var service = new FailingStoreService
            {
                AllCitiesResult = new ObservableCollection<string>(),
                GetPersonalLocationsForCurrentUserResult = new ObservableCollection<Locator.Silverlight.Client.Models.StoresServiceReference.PersonalLocation>(),
                GetStoresForCurrentUserResult = new ObservableCollection<Locator.Silverlight.Client.Models.StoresServiceReference.Store>()
            };
            using (var viewModel = new ManageStoresViewModel(new StoreModel(service)))
            {
                var found = new UserStoreViewModel(new StoreViewModel { Id = 10 });
                StringAssert.Contains(Shown(() => viewModel.AddStoreCommand.Execute(found)), "stores down");
                // After the failed add, the found store must not be marked as used, and the user's
                // store list must stay empty.
                Assert.IsFalse(found.UsedByUser);
                Assert.AreEqual(0, viewModel.UserStores.Count);
            }
        }

        [TestMethod]
        public void ProductErrorLeavesSearchResultsTest()
        {
            var service = ManageProductsViewModelTests.BuildProductService();
            var viewModel = new ManageProductsViewModel(new ProductModel(service));
            // The first search succeeds against the built service; its first result has id 7,
            // which is asserted at the end.
            viewModel.FindProductsCommand.Execute(null);
            // Setting Error on the same mock makes every later products call fail with it.
            service.Error = new TimeoutException("products down");
            StringAssert.Contains(Shown(() => viewModel.FindProductsCommand.Execute(null)), "products down");
            Assert.AreEqual(7, viewModel.SearchResults[0].Id);
        }

        [TestMethod]
        public void GeocoderErrorLeavesFoundLocationTest()
        {
            var service = ManagePersonalLocationsViewModelTests.BuildService();
            var viewModel = new ManagePersonalLocationsViewModel(new PersonalLocationModel(service));
            viewModel.SearchByPostalCodeCommand.Execute(null);
            Location found = viewModel.FoundLocation;
            service.Error = new TimeoutException("No place with postal code X1X");
            StringAssert.Contains(Shown(() => viewModel.SearchByPostalCodeCommand.Execute(null)), "No place with postal code X1X");
            // AreSame requires the location from the earlier search to be kept as the same object,
            // not replaced by an equal one.
            Assert.AreSame(found, viewModel.FoundLocation);
        }
    }
}
