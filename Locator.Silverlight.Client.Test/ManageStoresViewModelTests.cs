/*
 * Unit tests for ManageStoresViewModel. Every test gets a fresh MockStoreService from
 * BuildStoreService, wraps it in a StoreModel, and builds the view model inside a using block so
 * it is disposed at the end. The mock returns canned collections for each service call and records
 * flags such as AddCalled, DeleteCalled and RadiusSearched, which the tests check after running
 * commands. The tests cover what is loaded at start-up (cities, personal locations, user stores,
 * radius options), searches by city, postal code and personal location, and adding and removing
 * stores.
 */
using System.Linq;
using System.Collections.ObjectModel;
using Locator.Silverlight.Client.Models;
using Locator.Silverlight.Client.Models.ViewModels.Elements;
using Locator.Silverlight.Client.Models.ViewModels.Screens;
using Locator.Silverlight.Client.Models.StoresServiceReference;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;

namespace Locator.Silverlight.Client.Test
{
    /// <summary>
    ///This is a test class for ManageStoresViewModelTest and is intended
    ///to contain all ManageStoresViewModelTest Unit Tests
    ///</summary>
    [TestClass()]
    public class ManageStoresViewModelTests
    {
        /// <summary>
        /// Builds a new mock on every call, so recorded flags and changed collections never carry
        /// over between tests. The city search result repeats the user's own store (Id 1). The
        /// postal-code, personal-location and coordinate results use Ids 2, 3 and 4, which are not
        /// in the user's list. The tests expect UsedByUser to be true only for the city search.
        /// </summary>
        private static MockStoreService BuildStoreService()
        {
            return new MockStoreService() {
                GetStoresForCurrentUserResult = new ObservableCollection<Store>() {
                    new Store() {
                        Address = "123 Fake St.",
                        City = "Springfield",
                        Id = 1,
                        Latitude = 43.0M,
                        Longitude = -79.0M
                    }
                },
                AllCitiesResult = new ObservableCollection<string>() {
                    "Springfield",
                    "Shelbyville",
                    "North Haverbrook",
                    "Ogdenville"
                },
                GetPersonalLocationsForCurrentUserResult = new ObservableCollection<PersonalLocation>() {
                    new PersonalLocation() {
                        Description = "Home",
                        Id = 1, Latitude = 42.0M,
                        Longitude = -78.0M
                    }
                },
                // Prepare our search results
                FindStoresInCityResult = new ObservableCollection<Store>() {
                    new Store() {
                        Address = "123 Fake St.",
                        City = "Springfield",
                        Id = 1,
                        Latitude = 43.0M,
                        Longitude = -79.0M
                    },
                },
                FindStoresByPostalCodeResult = new ObservableCollection<Store>() {
                    new Store() {
                        Address = "742 Evergreen Tr.",
                        City = "Springfield",
                        Id = 2,
                        Latitude = 42.0M,
                        Longitude = -80.0M
                    },
                },
                FindStoresByPersonalLocationResult = new ObservableCollection<Store>() {
                    new Store() {
                        // Id 3 is never asserted. The personal-location test expects the Id 4
                        // store from FindStoresByLatitudeAndLongitudeResult instead.
                        Address = "Moe's Tavern",
                        City = "Springfield",
                        Id = 3,
                        Latitude = 41.0M,
                        Longitude = -81.0M
                    }
                },
                FindStoresByLatitudeAndLongitudeResult = new ObservableCollection<Store>() {
                    new Store() {
                        Address = "Mr Burns' House",
                        City = "Springfield",
                        Id = 4,
                        Latitude = 40.0M,
                        Longitude = -82.0M
                    }
                }
            };
        }

        [TestMethod]
        public void InitViewModelTest()
        {
            var service = BuildStoreService();
            // Disposing the view model at the end of the block keeps each test's instance from
            // outliving the test.
            using (var viewModel = new ManageStoresViewModel(new StoreModel(service)))
            {
                // The four city strings from the mock come back as items with a Name, in the same
                // order, so index 0 is "Springfield".
                Assert.AreEqual(4, viewModel.AllCities.Count);
                Assert.AreEqual("Springfield", viewModel.AllCities[0].Name);
                Assert.AreEqual(1, viewModel.PersonalLocations.Count);
                Assert.AreEqual("Home", viewModel.PersonalLocations[0].Description);
                Assert.AreEqual(42.0M, viewModel.PersonalLocations[0].Latitude);
                Assert.AreEqual(-78.0M, viewModel.PersonalLocations[0].Longitude);
                Assert.AreEqual(1, viewModel.PersonalLocations[0].Id);
                Assert.AreEqual(1, viewModel.UserStores.Count);
                // The mock keeps Address and City separate, but the view model's Address is
                // expected as "Address, City".
                Assert.AreEqual("123 Fake St., Springfield", viewModel.UserStores[0].Address);
                Assert.AreEqual(1, viewModel.UserStores[0].Id);
                Assert.AreEqual(43.0M, viewModel.UserStores[0].Latitude);
                Assert.AreEqual(-79.0M, viewModel.UserStores[0].Longitude);
                // The five radius options (5, 10, 15, 20, 2000) are not supplied by the mock, so
                // they come from the view model itself.
                Assert.AreEqual(5, viewModel.SearchRadiusItems.Count);
                Assert.AreEqual(5, viewModel.SearchRadiusItems[0]);
                Assert.AreEqual(10, viewModel.SearchRadiusItems[1]);
                Assert.AreEqual(15, viewModel.SearchRadiusItems[2]);
                Assert.AreEqual(20, viewModel.SearchRadiusItems[3]);
                Assert.AreEqual(2000, viewModel.SearchRadiusItems[4]);
                // The default SearchRadius is expected to equal the first option in
                // SearchRadiusItems.
                Assert.AreEqual(5, viewModel.SearchRadius);
            }
        }

        [TestMethod()]
        public void SearchByCityTest()
        {
            var service = BuildStoreService();
            using (var viewModel = new ManageStoresViewModel(new StoreModel(service)))
            {
                // Execute a search by city
                viewModel.FindStoresCommand.Execute(viewModel.AllCities[0].Name);
                // The city search is run with the first city's name as the command parameter. It
                // returns the Id 1 store, which is also in UserStores, so the result is marked as
                // used by the user.
                Assert.AreEqual(1, viewModel.SearchResults.Count);
                Assert.AreEqual(1, viewModel.SearchResults[0].Store.Id);
                Assert.AreEqual("123 Fake St., Springfield", viewModel.SearchResults[0].Store.Address);
                Assert.AreEqual(43.0M, viewModel.SearchResults[0].Store.Latitude);
                Assert.AreEqual(-79.0M, viewModel.SearchResults[0].Store.Longitude);
                Assert.IsTrue(viewModel.SearchResults[0].UsedByUser);
            }
        }

        [TestMethod()]
        public void SearchByPostalCodeTest()
        {
            var service = BuildStoreService();
            using (var viewModel = new ManageStoresViewModel(new StoreModel(service)))
            {
                // The command below runs with a null parameter, so this search depends on the
                // postal code being read from the PostalCode property.
                viewModel.PostalCode = "L6H 6J1";
                viewModel.FindStoresByPostalCodeCommand.Execute(null);
                Assert.AreEqual(1, viewModel.SearchResults.Count);
                Assert.AreEqual(2, viewModel.SearchResults[0].Store.Id);
                Assert.AreEqual("742 Evergreen Tr., Springfield", viewModel.SearchResults[0].Store.Address);
                Assert.AreEqual(42.0M, viewModel.SearchResults[0].Store.Latitude);
                Assert.AreEqual(-80.0M, viewModel.SearchResults[0].Store.Longitude);
                // Store Id 2 is not among the user's stores, so UsedByUser stays false.
                Assert.IsFalse(viewModel.SearchResults[0].UsedByUser);
                // The mock records the radius it was called with. It should match the view model's
                // current SearchRadius, which is the default of 5 here.
                Assert.AreEqual(viewModel.SearchRadius, service.RadiusSearched);
            }
        }

        [TestMethod()]
        public void SearchByPersonalLocationTest()
        {
            var service = BuildStoreService();
            using (var viewModel = new ManageStoresViewModel(new StoreModel(service)))
            {
                // The command is passed the loaded personal location object. The expected Id 4
                // store is the mock's latitude/longitude result, so these assertions hold only if
                // the search goes through the location's coordinates.
                viewModel.FindStoresByPersonalLocationCommand.Execute(viewModel.PersonalLocations[0]);
                Assert.AreEqual(1, viewModel.SearchResults.Count);
                Assert.AreEqual(4, viewModel.SearchResults[0].Store.Id); // Should be the store that matches the personal location from the service mock
                Assert.AreEqual("Mr Burns' House, Springfield", viewModel.SearchResults[0].Store.Address);
                Assert.AreEqual(40.0M, viewModel.SearchResults[0].Store.Latitude);
                Assert.AreEqual(-82.0M, viewModel.SearchResults[0].Store.Longitude);
                Assert.IsFalse(viewModel.SearchResults[0].UsedByUser);
                Assert.AreEqual(viewModel.SearchRadius, service.RadiusSearched);
            }
        }

        [TestMethod()]
        public void AddStoreTest()
        {
            var service = BuildStoreService();
            using (var viewModel = new ManageStoresViewModel(new StoreModel(service)))
            {
                // Replaces SearchResults directly instead of running a search. The single entry is
                // a store with Id 10 that is not in the user's list and is marked as unused.
                viewModel.SearchResults = new ObservableCollection<UserStoreViewModel> {
                    new UserStoreViewModel(new StoreViewModel {
                        Id = 10
                    }) { UsedByUser = false }
                };
                // Confirms the start-up user store count before the add, so the later count of 2
                // shows exactly one store was appended.
                Assert.AreEqual(1, viewModel.UserStores.Count);
                // Adding a search result should call the service, append the store to UserStores
                // after the existing one (index 1), and flip that search result's UsedByUser to
                // true.
                viewModel.AddStoreCommand.Execute(viewModel.SearchResults[0]);
                Assert.IsTrue(service.AddCalled);
                Assert.AreEqual(2, viewModel.UserStores.Count); // Service mock doesn't know its a mock ;)
                Assert.IsTrue(viewModel.SearchResults[0].UsedByUser);
                Assert.AreEqual(10, viewModel.UserStores[1].Id);
            }
        }

        [TestMethod()]
        public void DeleteStoreTest()
        {
            var service = BuildStoreService();
            using (var viewModel = new ManageStoresViewModel(new StoreModel(service)))
            {
                Assert.AreEqual(1, viewModel.UserStores.Count);
                // Removes the only user store loaded at start-up. The service's delete flag must
                // be set and UserStores must end up empty.
                viewModel.RemoveStoreCommand.Execute(viewModel.UserStores[0]);
                Assert.IsTrue(service.DeleteCalled);
                Assert.AreEqual(0, viewModel.UserStores.Count); // Service mock doesn't know its a mock ;)
            }
        }
    }
}
