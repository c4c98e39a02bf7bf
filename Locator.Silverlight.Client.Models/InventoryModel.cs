/*
 * Turns inventory service calls into callback-style methods: each public method attaches a
 * one-shot handler to the service's matching Completed event, starts the request, and on
 * completion maps the returned service objects to view models before calling back. The service
 * object comes from the base class and is shared by all three methods, each of which uses its own
 * event. The handler must be attached before the request starts, and it removes itself before
 * doing anything else.
 */
using System;
using System.Collections.Generic;
using Locator.Silverlight.Client.Models.InventoryServiceReference;
using Locator.Silverlight.Client.Models.ViewModels.Elements;

namespace Locator.Silverlight.Client.Models
{
    /// <summary>
    /// Wraps the inventory web service and turns its results into view models; every call reports
    /// through a callback with either a result or an exception, never both.
    /// </summary>
    public class InventoryModel : ModelBase<IInventoryServiceAsync>, IInventoryModel
    {
        /// <summary>
        /// Builds the generated client from the endpoint configuration of that name, so the name
        /// must match an entry in the client configuration.
        /// </summary>
        public InventoryModel() : this(new InventoryServiceClient("BasicHttpBinding_IInventoryService"))
        {
        }

        /// <summary>
        /// Accepts any implementation of the async interface, so the mapping logic here can run
        /// over a service other than the generated client.
        /// </summary>
        public InventoryModel(IInventoryServiceAsync service) : base(service)
        {
        }

        public void GetInventoriesAsync(InventoryRequestHelper request, Action<IEnumerable<StoreWithInventoryViewModel>, Exception> callback)
        {
            // Declared as null first so the lambda below can refer to itself when it unsubscribes.
            EventHandler<GetInventoriesWithRequestCompletedEventArgs> handler = null;
            handler = (source, eventArgs) =>
            {
                // Detached on completion, so a later request's answer does not reach this callback.
                Service.GetInventoriesWithRequestCompleted -= handler;
                if (eventArgs.Error == null)
                {
                    List<StoreWithInventoryViewModel> stores = new List<StoreWithInventoryViewModel>();
                    // An empty result yields an empty list, not null, so the callback can
                    // enumerate it without a check; the order follows the order the service
                    // returned.
                    foreach (StoreWithInventory store in eventArgs.Result)
                    {
                        stores.Add(new StoreWithInventoryViewModel(store));
                    }
                    callback(stores, null);
                }
                else
                {
                    callback(null, eventArgs.Error);
                }
            };
            Service.GetInventoriesWithRequestCompleted += handler;
            // Only the helper's Request object is sent to the service.
            Service.GetInventoriesWithRequestAsync(request.Request);
        }

        public void GetProductsForUserAsync(Action<IEnumerable<ProductViewModel>, Exception> callback)
        {
            EventHandler<GetProductsForCurrentUserCompletedEventArgs> handler = null;
            handler = (source, eventArgs) =>
            {
                Service.GetProductsForCurrentUserCompleted -= handler;
                if (eventArgs.Error == null)
                {
                    List<ProductViewModel> products = new List<ProductViewModel>();
                    foreach (ProductListItem product in eventArgs.Result)
                    {
                        products.Add(new ProductViewModel { Id = product.Id, Name = product.Name });
                    }
                    callback(products, null);
                }
                else
                {
                    callback(null, eventArgs.Error);
                }
            };
            Service.GetProductsForCurrentUserCompleted += handler;
            Service.GetProductsForCurrentUserAsync();
        }

        public void GetStoresForUserAsync(Action<IEnumerable<StoreViewModel>, Exception> callback)
        {
            EventHandler<GetStoresForCurrentUserCompletedEventArgs> handler = null;
            handler = (source, eventArgs) =>
            {
                Service.GetStoresForCurrentUserCompleted -= handler;
                if (eventArgs.Error == null)
                {
                    List<StoreViewModel> stores = new List<StoreViewModel>();
                    foreach (Store store in eventArgs.Result)
                    {
                        StoreViewModel vm = new StoreViewModel
                        {
                            Id = store.Id,
                            Latitude = store.Latitude,
                            Longitude = store.Longitude,
                        };
                        // Address and city are handed to SetAddress together instead of being set
                        // as properties.
                        vm.SetAddress(store.Address, store.City);
                        stores.Add(vm);
                    }
                    callback(stores, null);
                }
                else
                {
                    callback(null, eventArgs.Error);
                }
            };
            Service.GetStoresForCurrentUserCompleted += handler;
            Service.GetStoresForCurrentUserAsync();
        }
    }
}
