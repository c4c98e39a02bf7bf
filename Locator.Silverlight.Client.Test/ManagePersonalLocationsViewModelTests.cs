/*
 * Tests the saved-places screen against a service double. GeocodingService extends
 * MockPersonalLocationService and answers the two searches at once by raising their completion
 * events with Found or Error, recording the arguments joined by "|". Because every answer comes
 * synchronously, each command's effect can be checked right after Execute. The tests cover search,
 * add followed by the reload, delete, the order of the address arguments, and an add made with no
 * found place.
 */
using System;
using Locator.Silverlight.Client.Models;
using Locator.Silverlight.Client.Models.PersonalLocationsServiceReference;
using Locator.Silverlight.Client.Models.ViewModels.Screens;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Locator.Silverlight.Client.Test
{
    [TestClass]
    public class ManagePersonalLocationsViewModelTests
    {
        /// <summary>
        /// Answers the two geocoder searches, which MockPersonalLocationService leaves out, with
        /// Found, or fails them with Error; records what was searched.
        /// </summary>
        public class GeocodingService : MockPersonalLocationService, IPersonalLocationsServiceAsync
        {
            /// <summary>
            /// The place every search returns; Error, when set, is passed as the failure instead.
            /// </summary>
            public Location Found { get; set; }
            public Exception Error { get; set; }
            public string Searched { get; private set; }

            /// <summary>
            /// These members hide the base ones with new; since the class lists the interface
            /// again, calls made through IPersonalLocationsServiceAsync land on them and not on the
            /// base members.
            /// </summary>
            public new void SearchByPostalCodeAsync(string postalCode, string country)
            {
                Searched = postalCode + "|" + country;
                // Raises the event at once with a null sender and a one-element results array;
                // with no handler attached, the null event would throw.
                SearchByPostalCodeCompleted(null, new SearchByPostalCodeCompletedEventArgs(new object[] { Found }, Error, false, null));
            }

            public new event EventHandler<SearchByPostalCodeCompletedEventArgs> SearchByPostalCodeCompleted;

            public new void SearchByAddressAsync(string streetAddress, string country, string province, string city)
            {
                // Joins in argument order, so the recorded text shows exactly which value went
                // into which parameter.
                Searched = string.Join("|", streetAddress, country, province, city);
                SearchByAddressCompleted(null, new SearchByAddressCompletedEventArgs(new object[] { Found }, Error, false, null));
            }

            public new event EventHandler<SearchByAddressCompletedEventArgs> SearchByAddressCompleted;
        }

        /// <summary>
        /// The found place is at 43.5, -79.7, given as doubles, and one saved place "Home" is
        /// preloaded so the first refresh has something to show.
        /// </summary>
        public static GeocodingService BuildService()
        {
            var service = new GeocodingService { Found = new Location { Latitude = 43.5, Longitude = -79.7 } };
            service.GetPersonalLocationsResult.Add(new PersonalLocation { Id = 1, Description = "Home", Latitude = 43.4M, Longitude = -79.6M });
            return service;
        }

        [TestMethod]
        public void FindAddAndDeletePersonalLocationTest()
        {
            var service = BuildService();
            // Not in design mode, so the constructor's refresh runs and, with this synchronous
            // double, the list is filled before the next line.
            var viewModel = new ManagePersonalLocationsViewModel(new PersonalLocationModel(service));
            Assert.AreEqual("Home", viewModel.PersonalLocations[0].Description);

            viewModel.PostalCode = "L6H 6J1";
            viewModel.Country = "Canada";
            viewModel.SearchByPostalCodeCommand.Execute(null);
            Assert.AreEqual("L6H 6J1|Canada", service.Searched);
            Assert.AreSame(service.Found, viewModel.FoundLocation);

            viewModel.Description = "Cottage";
            // The assertions expect the double to store the added place, so the reload shows it
            // second, with the found doubles arriving as the decimals 43.5 and -79.7.
            viewModel.AddPersonalLocationCommand.Execute(null);
            Assert.AreEqual(2, viewModel.PersonalLocations.Count);
            Assert.AreEqual("Cottage", viewModel.PersonalLocations[1].Description);
            Assert.AreEqual(43.5M, viewModel.PersonalLocations[1].Latitude);
            Assert.AreEqual(-79.7M, viewModel.PersonalLocations[1].Longitude);

            // Deletes Home, the first entry, so Cottage moves to index 0.
            viewModel.DeletePersonalLocationCommand.Execute(viewModel.PersonalLocations[0]);
            Assert.AreEqual("Cottage", viewModel.PersonalLocations[0].Description);
            Assert.AreEqual(1, viewModel.PersonalLocations.Count);
        }

        [TestMethod]
        public void SearchByAddressTest()
        {
            var service = BuildService();
            var viewModel = new ManagePersonalLocationsViewModel(new PersonalLocationModel(service))
            {
                StreetAddress = "1 Main St",
                City = "Oakville",
                Province = "Ontario",
                Country = "Canada"
            };
            viewModel.SearchByAddressCommand.Execute(null);
            // Country comes before Province and City, following the view model's argument order
            // and not the order the properties were set.
            Assert.AreEqual("1 Main St|Canada|Ontario|Oakville", service.Searched);
            Assert.AreSame(service.Found, viewModel.FoundLocation);
        }

        [TestMethod]
        public void AddWithoutFoundLocationSendsNothingTest()
        {
            var service = BuildService();
            var viewModel = new ManagePersonalLocationsViewModel(new PersonalLocationModel(service)) { Description = "Cottage" };
            viewModel.AddPersonalLocationCommand.Execute(null);
            // Neither the service's store nor the list grew, which shows that no add call was made
            // without a found place.
            Assert.AreEqual(1, service.GetPersonalLocationsResult.Count);
            Assert.AreEqual(1, viewModel.PersonalLocations.Count);
        }
    }
}
