/*
 * Unit tests for store, product and personal-location model calls. Each test drives the real model
 * with a fake service that answers synchronously, so each callback has already run when the
 * asserts after it execute. The checks cover how service records become view models, such as
 * address formatting and copied ids and coordinates, and how a failing service call reaches the
 * caller's callback.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Locator.Silverlight.Client.Models;
using Locator.Silverlight.Client.Models.ProductsServiceReference;
using Locator.Silverlight.Client.Models.StoresServiceReference;
using Locator.Silverlight.Client.Models.ViewModels.Elements;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using PersonalLocation = Locator.Silverlight.Client.Models.PersonalLocationsServiceReference.PersonalLocation;

namespace Locator.Silverlight.Client.Test
{
    /// <summary>
    /// The model calls that no screen makes.
    /// </summary>
    [TestClass]
    public class ModelCallsTests
    {
        /// <summary>
        /// Completes the Begin/End call that MockStoreService leaves out: End returns Result, or
        /// throws Error.
        /// </summary>
        private class NotUsedStoresService : MockStoreService, IStoresService
        {
            public ObservableCollection<Store> Result { get; set; }
            public Exception Error { get; set; }

            /// <summary>
            /// Completes at once: Task.FromResult gives an already finished task, which is an
            /// IAsyncResult, and the callback runs before Begin returns, so the model's End call
            /// happens inside this method. Because IStoresService is listed again on this class,
            /// calls through that interface reach this method and not the base one.
            /// </summary>
            public new IAsyncResult BeginFindStoresNotUsedByCurrentUser(AsyncCallback callback, object asyncState)
            {
                IAsyncResult result = Task.FromResult(0);
                callback(result);
                return result;
            }

            public new ObservableCollection<Store> EndFindStoresNotUsedByCurrentUser(IAsyncResult result)
            {
                // Error takes precedence over Result, as with a failed service call, and End
                // throws it unchanged.
                if (Error != null)
                {
                    throw Error;
                }
                return Result;
            }
        }

        [TestMethod]
        public void FindStoresNotUsedByCurrentUserTest()
        {
            var service = new NotUsedStoresService
            {
                Result = new ObservableCollection<Store> { new Store { Id = 5, Address = "1 Main St", City = "Oakville", Latitude = 43.4M } }
            };
            List<StoreViewModel> found = null;
            // found is filled inside the callback, and the assert on error runs there too.
            new StoreModel(service).FindStoresNotUsedByCurrentUserAsync((stores, error) => { found = stores; Assert.IsNull(error); });
            Assert.AreEqual(5, found[0].Id);
            // The model joins address and city with a comma and space: "1 Main St" and "Oakville"
            // give "1 Main St, Oakville".
            Assert.AreEqual("1 Main St, Oakville", found[0].Address);
            Assert.AreEqual(43.4M, found[0].Latitude);
            // Longitude was never set on the store, so the view model must keep it null.
            Assert.IsNull(found[0].Longitude);
        }

        [TestMethod]
        public void FindStoresNotUsedByCurrentUserEndThrowsTest()
        {
            var service = new NotUsedStoresService { Error = new TimeoutException("down") };
            var calls = new List<Tuple<List<StoreViewModel>, Exception>>();
            new StoreModel(service).FindStoresNotUsedByCurrentUserAsync((stores, error) => calls.Add(Tuple.Create(stores, error)));
            // The exception from End must reach the callback exactly once, with no stores and the
            // very same exception object.
            Assert.AreEqual(1, calls.Count);
            Assert.IsNull(calls[0].Item1);
            Assert.AreSame(service.Error, calls[0].Item2);
        }

        [TestMethod]
        public void FindStoresByPersonalLocationTest()
        {
            var service = new MockStoreService
            {
                FindStoresByPersonalLocationResult = new ObservableCollection<Store> { new Store { Id = 3, Address = "Moe's Tavern", City = "Springfield" } }
            };
            List<StoreViewModel> found = null;
            new StoreModel(service).FindStoresByPersonalLocationAsync(1, 15, (stores, error) => found = stores);
            // The radius argument must reach the service unchanged; the location id 1 is not
            // checked here.
            Assert.AreEqual(15, service.RadiusSearched);
            Assert.AreEqual(3, found[0].Id);
            Assert.AreEqual("Moe's Tavern, Springfield", found[0].Address);
        }

        [TestMethod]
        public void GetAllProductsTest()
        {
            var service = new MockProductService { GetAllProductsResult = new ObservableCollection<Product> { new Product { Id = 9, Name = "Rye" } } };
            List<ProductViewModel> found = null;
            new ProductModel(service).GetAllProductsAsync((products, error) => found = new List<ProductViewModel>(products));
            Assert.AreEqual(9, found[0].Id);
            Assert.AreEqual("Rye", found[0].Name);
        }

        [TestMethod]
        public void GetPersonalLocationForCurrentUserTest()
        {
            var service = new MockPersonalLocationService
            {
                GetPersonalLocationResult = new PersonalLocation { Id = 2, Description = "Work", Latitude = 43.6M, Longitude = -79.4M }
            };
            PersonalLocationViewModel found = null;
            new PersonalLocationModel(service).GetPersonalLocationForCurrentUserAsync(2, (location, error) => found = location);
            Assert.AreEqual(2, found.Id);
            Assert.AreEqual("Work", found.Description);
            // The coordinates come across as the same decimals, sign included.
            Assert.AreEqual(43.6M, found.Latitude);
            Assert.AreEqual(-79.4M, found.Longitude);
        }
    }
}
