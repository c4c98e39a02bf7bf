/*
 * Wraps the stores service proxy so that callers get view-model lists, or an error, through one
 * callback instead of handling proxy events themselves. Most methods attach a handler to the
 * matching Completed event of the shared Service and then start the call. When the call completes,
 * the handler passes either the converted result with a null error, or null with the service's
 * error. Every store list goes through CreateStoreViewModelList, while personal locations and city
 * names are converted inline. FindStoresNotUsedByCurrentUserAsync uses the Begin/End pattern
 * instead and turns an exception from End into the callback's error.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ServiceModel;
using Locator.Silverlight.Client.Models.StoresServiceReference;
using Locator.Silverlight.Client.Models.ViewModels.Elements;

namespace Locator.Silverlight.Client.Models
{
    public class StoreModel : ModelBase<IStoresServiceAsync>, IStoreModel
    {

        /// <summary>
        /// Builds a real client from the endpoint configuration named
        /// "BasicHttpBinding_IStoresService". The other constructor takes any IStoresServiceAsync
        /// instead.
        /// </summary>
        public StoreModel() : this(new StoresServiceClient("BasicHttpBinding_IStoresService"))
        {
        }

        public StoreModel(IStoresServiceAsync service) : base(service)
        {
            
        }

        /// <summary>
        /// Maps each PersonalLocation to a PersonalLocationViewModel by copying Description, Id,
        /// Latitude and Longitude, keeping the order the service returned. An empty result gives an
        /// empty list, not null.
        /// </summary>
        public void GetPersonalLocationsForCurrentUserAsync(Action<List<PersonalLocationViewModel>, Exception> callback)
        {
            // The handler detaches itself when it runs, so a later call's answer does not reach
            // this callback.
            EventHandler<GetPersonalLocationsForCurrentUserCompletedEventArgs> handler = null;
            handler = (source, eventArgs) =>
            {
                Service.GetPersonalLocationsForCurrentUserCompleted -= handler;
                // Result may be read only when Error is null, because the generated event args'
                // Result getter rethrows the call's error.
                if (eventArgs.Error == null)
                {
                    List<PersonalLocationViewModel> vms = new List<PersonalLocationViewModel>();
                    foreach (PersonalLocation pl in eventArgs.Result)
                    {
                        PersonalLocationViewModel vm = new PersonalLocationViewModel
                        {
                            Description = pl.Description,
                            Id = pl.Id,
                            Latitude =  pl.Latitude,
                            Longitude = pl.Longitude
                        };
                        vms.Add(vm);
                    }
                    callback(vms, null);
                }
                else
                {
                    callback(null, eventArgs.Error);
                }    
            };
            // Subscribing before starting the call means the handler is already attached when the
            // completion is raised.
            Service.GetPersonalLocationsForCurrentUserCompleted += handler;
            Service.GetPersonalLocationsForCurrentUserAsync();
        }

        /// <summary>
        /// postalCode and radiusInKm go to the service unchanged; nothing is validated on this
        /// side.
        /// </summary>
        public void FindStoresByPostalCodeAsync(string postalCode, int radiusInKm, Action<List<StoreViewModel>, Exception> callback)
        {
            EventHandler<FindStoresByPostalCodeCompletedEventArgs> handler = null;
            handler = (source, eventArgs) =>
            {
                Service.FindStoresByPostalCodeCompleted -= handler;
                if (eventArgs.Error == null)
                {
                    // A successful call always gives the callback a new list built from the
                    // service's stores, paired with a null error.
                    callback(CreateStoreViewModelList(eventArgs.Result), null);
                }
                else
                {
                    callback(null, eventArgs.Error);
                }      
            };
            Service.FindStoresByPostalCodeCompleted += handler;
            Service.FindStoresByPostalCodeAsync(postalCode, radiusInKm);
        }

        /// <summary>
        /// Coordinates are passed as decimal, the type the service contract uses, so no
        /// floating-point conversion happens here.
        /// </summary>
        public void FindStoresByLatitudeAndLongitudeAsync(decimal latitude, decimal longitude, int radiusInKm, Action<List<StoreViewModel>, Exception> callback)
        {
            EventHandler<FindStoresByLatitudeAndLongitudeCompletedEventArgs> handler = null;
            handler = (source, eventArgs) =>
            {
                Service.FindStoresByLatitudeAndLongitudeCompleted -= handler;
                if (eventArgs.Error == null)
                {
                    callback(CreateStoreViewModelList(eventArgs.Result), null);
                }
                else
                {
                    callback(null, eventArgs.Error);
                }
            };
            Service.FindStoresByLatitudeAndLongitudeCompleted += handler;
            Service.FindStoresByLatitudeAndLongitudeAsync(latitude, longitude, radiusInKm);
        }

        /// <summary>
        /// Only the location's id goes to the service, so the coordinates of that personal location
        /// are looked up on the service side.
        /// </summary>
        public void FindStoresByPersonalLocationAsync(int personalLocationId, int radiusInKm, Action<List<StoreViewModel>, Exception> callback)
        {
            EventHandler<FindStoresByPersonalLocationCompletedEventArgs> handler = null;
            handler = (source, eventArgs) =>
            {
                Service.FindStoresByPersonalLocationCompleted -= handler;
                if (eventArgs.Error == null)
                {
                    callback(CreateStoreViewModelList(eventArgs.Result), null);
                }
                else
                {
                    callback(null, eventArgs.Error);
                }
            };
            Service.FindStoresByPersonalLocationCompleted += handler;
            Service.FindStoresByPersonalLocationAsync(personalLocationId, radiusInKm);
        }

        /// <summary>
        /// Same one-shot handler pattern as the other store queries, but the operation takes no
        /// arguments.
        /// </summary>
        public void GetStoresForCurrentUserAsync(Action<List<StoreViewModel>, Exception> callback)
        {
            EventHandler<GetStoresForCurrentUserCompletedEventArgs> handler = null;
            handler = (source, eventArgs) =>
            {
                Service.GetStoresForCurrentUserCompleted -= handler;
                if (eventArgs.Error == null)
                {
                    callback(CreateStoreViewModelList(eventArgs.Result), null);
                }
                else
                {
                    callback(null, eventArgs.Error);
                }
            };
            Service.GetStoresForCurrentUserCompleted += handler;
            Service.GetStoresForCurrentUserAsync();
        }

        public void FindStoresNotUsedByCurrentUserAsync(Action<List<StoreViewModel>, Exception> callback)
        {
            // Unlike the event-based methods, the proxy invokes this AsyncCallback directly and
            // does not post it to the caller's synchronization context, so callback may run off
            // the UI thread.
            AsyncCallback asyncCallback = asyncState =>
            {
                List<StoreViewModel> stores;
                try
                {
                    // EndFindStoresNotUsedByCurrentUser rethrows any fault from the call. The
                    // catch passes that fault to callback in place of a result.
                    stores = CreateStoreViewModelList(Service.EndFindStoresNotUsedByCurrentUser(asyncState));
                }
                catch (Exception e)
                {
                    callback(null, e);
                    return;
                }
                // Outside the try, so an exception thrown by the caller's callback does not make
                // it run a second time with that exception.
                callback(stores, null);
            };
            // The state argument is null because the callback needs nothing beyond the
            // IAsyncResult it receives.
            Service.BeginFindStoresNotUsedByCurrentUser(asyncCallback, null);
        }


        /// <summary>
        /// Each city name string from the service becomes one CityViewModel, keeping the service's
        /// order.
        /// </summary>
        public void AllCitiesAsync(Action<List<CityViewModel>, Exception> callback)
        {
            EventHandler<AllCitiesCompletedEventArgs> handler = null;
            handler = (source, eventArgs) =>
            {
                Service.AllCitiesCompleted -= handler;
                if (eventArgs.Error == null)
                {
                    List<CityViewModel> models = new List<CityViewModel>();
                    foreach (string cityName in eventArgs.Result)
                        models.Add(new CityViewModel(cityName));

                    callback(models, null);
                }
                else
                {
                    callback(null, eventArgs.Error);
                }
            };
            Service.AllCitiesCompleted += handler;
            Service.AllCitiesAsync();
        }

        public void FindStoresInCityAsync(string cityName, Action<List<StoreViewModel>, Exception> callback)
        {
            EventHandler<FindStoresInCityCompletedEventArgs> handler = null;
            handler = (source, eventArgs) =>
            {
                Service.FindStoresInCityCompleted -= handler;
                if (eventArgs.Error == null)
                {
                    callback(CreateStoreViewModelList(eventArgs.Result), null);
                }
                else
                {
                    callback(null, eventArgs.Error);
                }
            };

            Service.FindStoresInCityCompleted += handler;
            Service.FindStoresInCityAsync(cityName);
        }

        /// <summary>
        /// Only store.Store.Id is sent to the service, so store and its Store must both be
        /// non-null. On success the callback gets null.
        /// </summary>
        public void AddStoreForCurrentUserAsync(UserStoreViewModel store, Action<Exception> callback)
        {
            EventHandler<AsyncCompletedEventArgs> handler = null;
            handler = (source, eventArgs) =>
            {
                Service.AddStoreForCurrentUserCompleted -= handler;
                if (eventArgs.Error == null)
                {
                    callback(null);
                }
                else
                {
                    callback(eventArgs.Error);
                }
            };

            Service.AddStoreForCurrentUserCompleted += handler;
            // A null store or a null store.Store throws here, synchronously, before any request is
            // sent.
            Service.AddStoreForCurrentUserAsync(store.Store.Id);
        }

        /// <summary>
        /// Only store.Id is sent. Whatever the service deletes is identified by that id alone.
        /// </summary>
        public void DeleteStoreForCurrentUserAsync(StoreViewModel store, Action<Exception> callback)
        {
            EventHandler<AsyncCompletedEventArgs> handler = null;
            handler = (source, eventArgs) =>
            {
                Service.DeleteStoreForCurrentUserCompleted -= handler;
                if (eventArgs.Error == null)
                {
                    callback(null);
                }
                else
                {
                    callback(eventArgs.Error);
                }
            };

            Service.DeleteStoreForCurrentUserCompleted += handler;
            Service.DeleteStoreForCurrentUserAsync(store.Id);
        }

        /// <summary>
        /// Copies Id, Latitude and Longitude directly, and hands Address and City to SetAddress
        /// rather than setting them as properties. A null sequence throws when the foreach starts.
        /// </summary>
        private static List<StoreViewModel> CreateStoreViewModelList(IEnumerable<Store> stores)
        {
            List<StoreViewModel> storeViewModels = new List<StoreViewModel>();
            foreach (Store store in stores)
            {
                StoreViewModel vm = new StoreViewModel
                {
                    Id = store.Id,
                    Latitude = store.Latitude,
                    Longitude = store.Longitude,
                };
                vm.SetAddress(store.Address, store.City);
                storeViewModels.Add(vm);
            }
            return storeViewModels;
        }
    }
}
