/*
 * Stands in for the inventory web service in client tests. A test sets the three result
 * properties, subscribes to a completion event, then calls the matching Async method, which raises
 * that event immediately on the calling thread with the configured collection as its result. No
 * error, cancellation or user state is ever reported, and the sender is always null. The Begin/End
 * method pairs throw NotImplementedException, so code under test must use the event-based calls.
 */
using System;
using System.Collections.ObjectModel;
using Locator.Silverlight.Client.Models.InventoryServiceReference;

namespace Locator.Silverlight.Client.Test
{
    public class MockInventoryService : IInventoryServiceAsync, IInventoryService
    {
        /// <summary>
        /// Returned by GetProductsForCurrentUserAsync. It stays null until a test assigns it, and a
        /// null value is passed through as the result.
        /// </summary>
        public ObservableCollection<ProductListItem> GetProductsResult { get; set; }

        public ObservableCollection<Store> GetStoresResult { get; set; }

        public ObservableCollection<StoreWithInventory> GetInventoriesResult { get; set; }

        public void GetProductsForCurrentUserAsync()
        {
            if (GetProductsForCurrentUserCompleted != null)
            {
                // The event is raised synchronously before the method returns, so handlers must be
                // attached before the call. With no subscriber nothing happens and the result is
                // discarded.
                GetProductsForCurrentUserCompleted(null, new GetProductsForCurrentUserCompletedEventArgs(new object[] { GetProductsResult }, null, false, null));
            }
        }

        public event EventHandler<GetProductsForCurrentUserCompletedEventArgs> GetProductsForCurrentUserCompleted;

        public void GetStoresForCurrentUserAsync()
        {
            if (GetStoresForCurrentUserCompleted != null)
            {
                GetStoresForCurrentUserCompleted(null, new GetStoresForCurrentUserCompletedEventArgs(new object[] { GetStoresResult }, null, false, null));
            }
        }

        public event EventHandler<GetStoresForCurrentUserCompletedEventArgs> GetStoresForCurrentUserCompleted;

        public void GetInventoriesWithRequestAsync(InventoryRequest request)
        {
            // The request content is otherwise ignored. Only a null request is rejected, and it
            // throws before any event is raised.
            if (request == null)
            {
                throw new NullReferenceException("request is null");
            }

            if (GetInventoriesWithRequestCompleted != null)
            {
                GetInventoriesWithRequestCompleted(null, new GetInventoriesWithRequestCompletedEventArgs(new object[] { GetInventoriesResult }, null, false, null));
            }
        }

        public event EventHandler<GetInventoriesWithRequestCompletedEventArgs> GetInventoriesWithRequestCompleted;

        public IAsyncResult BeginGetInventoriesWithRequest(InventoryRequest request, AsyncCallback callback, object asyncState)
        {
            throw new NotImplementedException();
        }

        public ObservableCollection<StoreWithInventory> EndGetInventoriesWithRequest(IAsyncResult result)
        {
            throw new NotImplementedException();
        }

        public IAsyncResult BeginGetStoresForCurrentUser(AsyncCallback callback, object asyncState)
        {
            throw new NotImplementedException();
        }

        public ObservableCollection<Store> EndGetStoresForCurrentUser(IAsyncResult result)
        {
            throw new NotImplementedException();
        }

        public IAsyncResult BeginGetProductsForCurrentUser(AsyncCallback callback, object asyncState)
        {
            throw new NotImplementedException();
        }

        public ObservableCollection<ProductListItem> EndGetProductsForCurrentUser(IAsyncResult result)
        {
            throw new NotImplementedException();
        }
    }
}
