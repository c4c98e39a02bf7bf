/*
 * Stands in for the stores service in tests. Each event-based Async method raises its matching
 * Completed event on the calling thread before returning, with a null sender, no error, not
 * cancelled and null user state. The result it hands back is whatever collection the test stored
 * in the matching Result property. A test must set the Result properties and subscribe its
 * handlers before calling an Async method, because a call with no subscriber does nothing at all.
 * AddCalled, DeleteCalled and RadiusSearched record what the code under test asked for, and every
 * Begin and End method throws NotImplementedException.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using Locator.Silverlight.Client.Models.StoresServiceReference;

namespace Locator.Silverlight.Client.Test
{
    /// <summary>
    /// This class mocks out the calls to the stores service by returning predefined results
    /// </summary>
    public class MockStoreService : IStoresServiceAsync, IStoresService
    {
        #region IStoresServiceAsync Members

        /// <summary>
        ///They are public so they can be set to the mocked responses for the service,
        /// </summary>
        public ObservableCollection<PersonalLocation> GetPersonalLocationsForCurrentUserResult { get; set; }
        /// <summary>
        /// Each Result property goes by reference as the only element of the results array passed
        /// to the event args. If it was never set, the handler receives null as its result.
        /// </summary>
        public ObservableCollection<string> AllCitiesResult { get; set; }
        public ObservableCollection<Store> FindStoresByLatitudeAndLongitudeResult { get; set; }
        public ObservableCollection<Store> FindStoresByPersonalLocationResult { get; set; }
        public ObservableCollection<Store> FindStoresByPostalCodeResult { get; set; }
        public ObservableCollection<Store> FindStoresInCityResult { get; set; }
        public ObservableCollection<Store> GetStoresForCurrentUserResult { get; set; }

        /// <summary>
        /// The two flags become true only after a subscribed handler has run, and nothing resets
        /// them, so they stay true for the life of this instance.
        /// </summary>
        public bool AddCalled { get; private set; }
        public bool DeleteCalled { get; private set; }
        /// <summary>
        /// Holds the radius from the most recent of the three radius-taking searches and stays 0
        /// until one of them completes with a subscriber. For example, FindStoresByPostalCodeAsync
        /// with a radius of 25 leaves 25 here; a later FindStoresInCityAsync does not change it.
        /// </summary>
        public int RadiusSearched { get; private set; }

        public void GetPersonalLocationsForCurrentUserAsync()
        {
            // With no handler attached the call is silently dropped, so a test that forgets to
            // subscribe sees no result and no exception.
            if (GetPersonalLocationsForCurrentUserCompleted != null)
            {
                // The event is raised synchronously, so the handler finishes before the Async
                // method returns. A test can assert straight after the call, with no waiting.
                GetPersonalLocationsForCurrentUserCompleted(null, new GetPersonalLocationsForCurrentUserCompletedEventArgs (new object[] { GetPersonalLocationsForCurrentUserResult}, null, false, null));
            }
        }

        public event EventHandler<GetPersonalLocationsForCurrentUserCompletedEventArgs> GetPersonalLocationsForCurrentUserCompleted;

        public void DeleteStoreForCurrentUserAsync(int storeNumber)
        {
            if (DeleteStoreForCurrentUserCompleted != null)
            {
                // Add and delete pass a plain AsyncCompletedEventArgs that carries no result, so
                // the store number is neither checked nor stored.
                DeleteStoreForCurrentUserCompleted(null, new AsyncCompletedEventArgs(null, false, null));
                // Set after the handler returns, so a handler that reads DeleteCalled during its
                // own event still sees false on the first call.
                DeleteCalled=true;
            }
        }

        public event EventHandler<AsyncCompletedEventArgs> DeleteStoreForCurrentUserCompleted;

        public void AddStoreForCurrentUserAsync(int storeNumber)
        {
            if (AddStoreForCurrentUserCompleted != null)
            {
                AddStoreForCurrentUserCompleted(null, new AsyncCompletedEventArgs(null, false, null));
                // Same ordering as delete: the flag changes only after the handler has finished.
                AddCalled=true;
            }
        }

        public event EventHandler<AsyncCompletedEventArgs> AddStoreForCurrentUserCompleted;

        public void AllCitiesAsync()
        {
            if (AllCitiesCompleted != null)
            {
                // AllCitiesResult is handed over in the same way as the store results, as the only
                // element of the results array.
                AllCitiesCompleted(null, new AllCitiesCompletedEventArgs(new object[] {AllCitiesResult}, null, false, null));
            }
        }

        public event EventHandler<AllCitiesCompletedEventArgs> AllCitiesCompleted;

        public void FindStoresByLatitudeAndLongitudeAsync(decimal latitude, decimal longitude, int radiusInKm)
        {
            if (FindStoresByLatitudeAndLongitudeCompleted != null)
            {
                FindStoresByLatitudeAndLongitudeCompleted(null, new FindStoresByLatitudeAndLongitudeCompletedEventArgs (new object[] { FindStoresByLatitudeAndLongitudeResult }, null, false, null));
                // The latitude and longitude are ignored; only the radius is recorded, and only
                // after the handler has run.
                RadiusSearched = radiusInKm;
            }
        }

        public event EventHandler<FindStoresByLatitudeAndLongitudeCompletedEventArgs> FindStoresByLatitudeAndLongitudeCompleted;

        public void FindStoresByPersonalLocationAsync(int personalLocationId, int radiusInKm)
        {
            if (FindStoresByPersonalLocationCompleted != null)
            {
                FindStoresByPersonalLocationCompleted(null, new FindStoresByPersonalLocationCompletedEventArgs (new object[] { FindStoresByPersonalLocationResult }, null, false, null));
                // The personal location id is ignored, so any id returns
                // FindStoresByPersonalLocationResult unchanged.
                RadiusSearched = radiusInKm;
            }
        }

        public event EventHandler<FindStoresByPersonalLocationCompletedEventArgs> FindStoresByPersonalLocationCompleted;

        public void FindStoresByPostalCodeAsync(string postalCode, int radiusInKm)
        {
            if (FindStoresByPostalCodeCompleted != null)
            {
                FindStoresByPostalCodeCompleted(null, new FindStoresByPostalCodeCompletedEventArgs(new object[] { FindStoresByPostalCodeResult }, null, false, null));
                // The postal code is ignored; every code returns the same preset collection.
                RadiusSearched = radiusInKm;
            }
        }

        public event EventHandler<FindStoresByPostalCodeCompletedEventArgs> FindStoresByPostalCodeCompleted;

        public void FindStoresInCityAsync(string cityName)
        {
            if (FindStoresInCityCompleted != null)
            {
                // The city name is ignored, and this search has no radius, so RadiusSearched keeps
                // its previous value.
                FindStoresInCityCompleted(null, new FindStoresInCityCompletedEventArgs (new object[] { FindStoresInCityResult }, null, false, null));
            }
        }

        public event EventHandler<FindStoresInCityCompletedEventArgs> FindStoresInCityCompleted;

        public void GetStoresForCurrentUserAsync()
        {
            if (GetStoresForCurrentUserCompleted != null)
            {
                // The current user is never looked up; the preset GetStoresForCurrentUserResult is
                // returned as is.
                GetStoresForCurrentUserCompleted(null, new GetStoresForCurrentUserCompletedEventArgs(new object[] { GetStoresForCurrentUserResult }, null, false, null));
            }
        }

        public event EventHandler<GetStoresForCurrentUserCompletedEventArgs> GetStoresForCurrentUserCompleted;

        /// <summary>
        /// The Begin and End pairs below satisfy the synchronous-style interface only. Each one
        /// throws, so the code under test must use the event-based Async methods when this mock is
        /// injected.
        /// </summary>
        public IAsyncResult  BeginGetPersonalLocationsForCurrentUser(AsyncCallback callback, object asyncState)
        {
            throw new NotImplementedException();
        }

        public ObservableCollection<PersonalLocation> EndGetPersonalLocationsForCurrentUser(IAsyncResult  result)
        {
            throw new NotImplementedException();
        }

        public IAsyncResult  BeginFindStoresByPostalCode(string postalCode, int radiusInKm, AsyncCallback callback, object asyncState)
        {
            throw new NotImplementedException();
        }

        public ObservableCollection<Store> EndFindStoresByPostalCode(IAsyncResult  result)
        {
            throw new NotImplementedException();
        }

        public IAsyncResult  BeginFindStoresByLatitudeAndLongitude(decimal latitude, decimal longitude, int radiusInKm, AsyncCallback callback, object asyncState)
        {
            throw new NotImplementedException();
        }

        public ObservableCollection<Store> EndFindStoresByLatitudeAndLongitude(IAsyncResult  result)
        {
            throw new NotImplementedException();
        }

        public IAsyncResult  BeginFindStoresByPersonalLocation(int personalLocationId, int radiusInKm, AsyncCallback callback, object asyncState)
        {
            throw new NotImplementedException();
        }

        public ObservableCollection<Store> EndFindStoresByPersonalLocation(IAsyncResult  result)
        {
            throw new NotImplementedException();
        }

        public IAsyncResult  BeginGetStoresForCurrentUser(AsyncCallback callback, object asyncState)
        {
            throw new NotImplementedException();
        }

        public ObservableCollection<Store> EndGetStoresForCurrentUser(IAsyncResult  result)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Unlike the other operations, this one has no event-based Async method or Result property
        /// here, so code that calls it against the mock fails.
        /// </summary>
        public IAsyncResult  BeginFindStoresNotUsedByCurrentUser(AsyncCallback callback, object asyncState)
        {
            throw new NotImplementedException();
        }

        public ObservableCollection<Store> EndFindStoresNotUsedByCurrentUser(IAsyncResult  result)
        {
            throw new NotImplementedException();
        }

        public IAsyncResult  BeginAllCities(AsyncCallback callback, object asyncState)
        {
            throw new NotImplementedException();
        }

        public ObservableCollection<string> EndAllCities(IAsyncResult  result)
        {
            throw new NotImplementedException();
        }

        public IAsyncResult  BeginFindStoresInCity(string cityName, AsyncCallback callback, object asyncState)
        {
            throw new NotImplementedException();
        }

        public ObservableCollection<Store> EndFindStoresInCity(IAsyncResult  result)
        {
            throw new NotImplementedException();
        }

        public IAsyncResult  BeginAddStoreForCurrentUser(int storeNumber, AsyncCallback callback, object asyncState)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Add and delete have no result, so their End methods return void. They still throw like
        /// the rest.
        /// </summary>
        public void EndAddStoreForCurrentUser(IAsyncResult  result)
        {
            throw new NotImplementedException();
        }

        public IAsyncResult  BeginDeleteStoreForCurrentUser(int storeNumber, AsyncCallback callback, object asyncState)
        {
            throw new NotImplementedException();
        }

        public void EndDeleteStoreForCurrentUser(IAsyncResult  result)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
