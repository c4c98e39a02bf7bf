/*
 * Stands in for the personal-locations web service in client tests by keeping locations in an
 * in-memory collection. Each event-based call is answered with an immediate, synchronous
 * completion event whose sender is null and which reports no error or cancellation. Adding appends
 * to GetPersonalLocationsResult, and a later list request hands back that same collection, so the
 * two calls together simulate a stored list. Fetching a single location returns whatever
 * GetPersonalLocationResult holds. The Begin/End pairs and both search methods throw
 * NotImplementedException.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Locator.Silverlight.Client.Models.PersonalLocationsServiceReference;
using Locator.Silverlight.Client.Models.ViewModels.Elements;

namespace Locator.Silverlight.Client.Test
{
    public class MockPersonalLocationService : IPersonalLocationsServiceAsync, IPersonalLocationsService
    {
        public MockPersonalLocationService()
        {
            // The list starts empty and can't be replaced from outside, so every test sees the one
            // instance that adds go into and that list requests return.
            GetPersonalLocationsResult = new ObservableCollection<PersonalLocation>();
        }

        public ObservableCollection<PersonalLocation> GetPersonalLocationsResult { get; private set; }

        /// <summary>
        /// Null until a test assigns it, and returned for any ID.
        /// </summary>
        public PersonalLocation GetPersonalLocationResult { get; set; }

        public void AddPersonalLocationForCurrentUserAsync(string description, double latitude, double longitude)
        {
            // Id is read before the item is appended, so it equals the count beforehand: the first
            // add gets Id 0 and the second gets Id 1. The explicit double-to-decimal casts throw
            // OverflowException for NaN, infinity or values outside decimal range, in which case
            // nothing is added and no event fires.
            GetPersonalLocationsResult.Add(new PersonalLocation
                {
                    Description = description,
                    Id = GetPersonalLocationsResult.Count,
                    Latitude = (decimal)latitude,
                    Longitude = (decimal)longitude
                });

            // The event is raised only after the item is in the list, so a handler that requests
            // the list already sees the new location.
            if (AddPersonalLocationForCurrentUserCompleted != null)
            {
                AddPersonalLocationForCurrentUserCompleted(null, new AsyncCompletedEventArgs(null, false, null));
            }
        }
        
        public event EventHandler<AsyncCompletedEventArgs> AddPersonalLocationForCurrentUserCompleted;
        

        /// <summary>
        /// Only raises the completion event. The ID is not looked up, and
        /// GetPersonalLocationsResult keeps every item.
        /// </summary>
        public void DeletePersonalLocationForCurrentUserAsync(int personalLocationId)
        {
            if (DeletePersonalLocationForCurrentUserCompleted != null)
            {
                DeletePersonalLocationForCurrentUserCompleted(null, new AsyncCompletedEventArgs(null, false, null));
            }
        }
        
        public event EventHandler<AsyncCompletedEventArgs> DeletePersonalLocationForCurrentUserCompleted;

        /// <summary>
        /// The ID is ignored. Every call yields the same configured GetPersonalLocationResult, or
        /// null if none was set.
        /// </summary>
        public void GetPersonalLocationForCurrentUserAsync(int ID)
        {
            if (GetPersonalLocationForCurrentUserCompleted != null)
            {
                GetPersonalLocationForCurrentUserCompleted(null, new GetPersonalLocationForCurrentUserCompletedEventArgs(new object[] {GetPersonalLocationResult}, null, false, null));
            }
        }
        
        public event EventHandler<GetPersonalLocationForCurrentUserCompletedEventArgs> GetPersonalLocationForCurrentUserCompleted;

        public void GetPersonalLocationsForCurrentUserAsync()
        {
            if (GetPersonalLocationsForCurrentUserCompleted != null)
            {
                // The array holds the collection itself rather than a snapshot, so items added
                // later show up in the same instance.
                GetPersonalLocationsForCurrentUserCompleted(null, new GetPersonalLocationsForCurrentUserCompletedEventArgs(new object[] { GetPersonalLocationsResult}, null, false, null));
            }
        }
        
        public event EventHandler<GetPersonalLocationsForCurrentUserCompletedEventArgs> GetPersonalLocationsForCurrentUserCompleted;
        
        public IAsyncResult BeginGetPersonalLocationsForCurrentUser(AsyncCallback callback, object asyncState)
        {
            throw new NotImplementedException();
        }

        public ObservableCollection<PersonalLocation> EndGetPersonalLocationsForCurrentUser(IAsyncResult result)
        {
            throw new NotImplementedException();
        }

        public IAsyncResult BeginGetPersonalLocationForCurrentUser(int ID, AsyncCallback callback, object asyncState)
        {
            throw new NotImplementedException();
        }

        public PersonalLocation EndGetPersonalLocationForCurrentUser(IAsyncResult result)
        {
            throw new NotImplementedException();
        }

        public IAsyncResult BeginAddPersonalLocationForCurrentUser(string description, double latitude, double longitude, AsyncCallback callback, object asyncState)
        {
            throw new NotImplementedException();
        }

        public void EndAddPersonalLocationForCurrentUser(IAsyncResult result)
        {
            throw new NotImplementedException();
        }

        public IAsyncResult BeginDeletePersonalLocationForCurrentUser(int personalLocationId, AsyncCallback callback, object asyncState)
        {
            throw new NotImplementedException();
        }

        public void EndDeletePersonalLocationForCurrentUser(IAsyncResult result)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Both search methods throw at once, so this class never raises their completion events.
        /// </summary>
        public void SearchByAddressAsync(string streetAddress, string country, string province, string city)
        {
            throw new NotImplementedException();
        }
        
        public event EventHandler<SearchByAddressCompletedEventArgs> SearchByAddressCompleted;

        public void SearchByPostalCodeAsync(string postalCode, string country)
        {
            throw new NotImplementedException();
        }
        
        public event EventHandler<SearchByPostalCodeCompletedEventArgs> SearchByPostalCodeCompleted;

        public IAsyncResult BeginSearchByPostalCode(string postalCode, string country, AsyncCallback callback, object asyncState)
        {
            throw new NotImplementedException();
        }

        public Location EndSearchByPostalCode(IAsyncResult result)
        {
            throw new NotImplementedException();
        }

        public IAsyncResult BeginSearchByAddress(string streetAddress, string country, string province, string city, AsyncCallback callback, object asyncState)
        {
            throw new NotImplementedException();
        }

        public Location EndSearchByAddress(IAsyncResult result)
        {
            throw new NotImplementedException();
        }
    }
}
