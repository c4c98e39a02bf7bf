/*
 * Exposes the personal locations service as callback-style methods covering the user's saved
 * places and address or postal-code lookups. Each method attaches a one-shot handler to the
 * service's matching Completed event and starts the request. On completion the handler either maps
 * the service objects to view models, passes a geocoded Location through unchanged, or reports
 * just the error for add and delete. All methods share the one service object from the base class,
 * each through its own event. The handler must be attached before the request starts, because the
 * client raises a Completed event only when a handler is attached.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Locator.Silverlight.Client.Models.PersonalLocationsServiceReference;
using Locator.Silverlight.Client.Models.ViewModels.Elements;

namespace Locator.Silverlight.Client.Models
{
    /// <summary>
    /// Wraps the personal locations web service, the user's saved places and the geocoder; every
    /// call reports through a callback with either a result or an exception, never both.
    /// </summary>
    public class PersonalLocationModel : ModelBase<IPersonalLocationsServiceAsync>, IPersonalLocationModel
    {
        /// <summary>
        /// The name picks the endpoint from the client configuration; the generated client hands it
        /// straight to the WCF ClientBase constructor.
        /// </summary>
        public PersonalLocationModel() : this(new PersonalLocationsServiceClient("BasicHttpBinding_IPersonalLocationsService"))
        {
        }

        /// <summary>
        /// Accepts any implementation of the async interface in place of the generated client.
        /// </summary>
        public PersonalLocationModel(IPersonalLocationsServiceAsync service) : base(service)
        {
        }

        public void GetPersonalLocationsForCurrentUserAsync(Action<List<PersonalLocationViewModel>, Exception> callback)
        {
            // Assigned null first so the lambda can name itself when it unsubscribes.
            EventHandler<GetPersonalLocationsForCurrentUserCompletedEventArgs> handler = null;
            handler = (source, eventArgs) =>
            {
                // Detached on completion, so a later call's answer does not reach this callback.
                Service.GetPersonalLocationsForCurrentUserCompleted -= handler;
                if (eventArgs.Error == null)
                {
                    List<PersonalLocationViewModel> vms = new List<PersonalLocationViewModel>();
                    // Each saved place goes through the same copy used for the single-place
                    // lookup, so both calls produce identical view models; an empty result gives
                    // an empty list.
                    foreach (PersonalLocation pl in eventArgs.Result)
                    {
                        vms.Add(CreatePersonalLocationViewModel(pl));
                    }
                    callback(vms, null);
                }
                else
                {
                    callback(null, eventArgs.Error);
                }
            };
            Service.GetPersonalLocationsForCurrentUserCompleted += handler;
            Service.GetPersonalLocationsForCurrentUserAsync();
        }

        public void GetPersonalLocationForCurrentUserAsync(int ID, Action<PersonalLocationViewModel, Exception> callback)
        {
            EventHandler<GetPersonalLocationForCurrentUserCompletedEventArgs> handler = null;
            handler = (source, eventArgs) =>
            {
                Service.GetPersonalLocationForCurrentUserCompleted -= handler;
                if (eventArgs.Error == null)
                {
                    callback(CreatePersonalLocationViewModel(eventArgs.Result), null);
                }
                else
                {
                    callback(null, eventArgs.Error);
                }
            };
            Service.GetPersonalLocationForCurrentUserCompleted += handler;
            Service.GetPersonalLocationForCurrentUserAsync(ID);
        }

        public void AddPersonalLocationForCurrentUserAsync(string description, double latitude, double longitude, Action<Exception> callback)
        {
            // Add and delete return nothing from the service, so their events carry plain
            // AsyncCompletedEventArgs and the callback receives only the error, which is null on
            // success.
            EventHandler<AsyncCompletedEventArgs> handler = null;
            handler = (source, eventArgs) =>
            {
                Service.AddPersonalLocationForCurrentUserCompleted -= handler;
                // The new place's id is not returned; a caller that needs it must reload the list,
                // for example through GetPersonalLocationsForCurrentUserAsync.
                callback(eventArgs.Error);
            };
            Service.AddPersonalLocationForCurrentUserCompleted += handler;
            Service.AddPersonalLocationForCurrentUserAsync(description, latitude, longitude);
        }

        public void DeletePersonalLocationForCurrentUserAsync(int personalLocationId, Action<Exception> callback)
        {
            EventHandler<AsyncCompletedEventArgs> handler = null;
            handler = (source, eventArgs) =>
            {
                Service.DeletePersonalLocationForCurrentUserCompleted -= handler;
                callback(eventArgs.Error);
            };
            Service.DeletePersonalLocationForCurrentUserCompleted += handler;
            Service.DeletePersonalLocationForCurrentUserAsync(personalLocationId);
        }

        public void SearchByAddressAsync(string streetAddress, string country, string province, string city, Action<Location, Exception> callback)
        {
            EventHandler<SearchByAddressCompletedEventArgs> handler = null;
            handler = (source, eventArgs) =>
            {
                Service.SearchByAddressCompleted -= handler;
                if (eventArgs.Error == null)
                {
                    // The geocoded Location is passed through as the service's own object, not
                    // copied into a view model.
                    callback(eventArgs.Result, null);
                }
                else
                {
                    callback(null, eventArgs.Error);
                }
            };
            Service.SearchByAddressCompleted += handler;
            // All four values are strings, so the compiler would not catch them being passed in an
            // order other than street, country, province, city.
            Service.SearchByAddressAsync(streetAddress, country, province, city);
        }

        public void SearchByPostalCodeAsync(string postalCode, string country, Action<Location, Exception> callback)
        {
            EventHandler<SearchByPostalCodeCompletedEventArgs> handler = null;
            handler = (source, eventArgs) =>
            {
                Service.SearchByPostalCodeCompleted -= handler;
                if (eventArgs.Error == null)
                {
                    callback(eventArgs.Result, null);
                }
                else
                {
                    callback(null, eventArgs.Error);
                }
            };
            Service.SearchByPostalCodeCompleted += handler;
            Service.SearchByPostalCodeAsync(postalCode, country);
        }

        /// <summary>
        /// Copies a saved place field by field, so later changes to the view model do not reach
        /// the service object.
        /// </summary>
        private static PersonalLocationViewModel CreatePersonalLocationViewModel(PersonalLocation pl)
        {
            // Only these four members are carried over; anything else on PersonalLocation needs a
            // line here to reach the view model.
            return new PersonalLocationViewModel
            {
                Description = pl.Description,
                Id = pl.Id,
                Latitude = pl.Latitude,
                Longitude = pl.Longitude
            };
        }
    }
}
