/*
 * Fakes the products service for tests. Each ...Async call stores its argument where it has one,
 * then at once raises its Completed event on the calling thread, passing the preset result for
 * that call and the current Error. The event fires before the Async method returns, so a test can
 * assert on a model's callback right after starting the call. Results and Error are read at call
 * time, so a test may change them between calls on the same instance to make a later call fail.
 * Only the event-based members work.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Locator.Silverlight.Client.Models.ProductsServiceReference;

namespace Locator.Silverlight.Client.Test
{
    /// <summary>
    /// This class mocks out the calls to the products service by returning predefined results.
    /// Each Async call raises its Completed event synchronously, with Error as the call's error.
    /// </summary>
    public class MockProductService : IProductsServiceAsync, IProductsService
    {
        /// <summary>
        /// Each result collection is handed over as it is, the same instance on every call. If one
        /// is unset, its call completes with a null result.
        /// </summary>
        public ObservableCollection<Substance> GetAllSubstancesResult { get; set; }
        public ObservableCollection<UserProduct> GetProductsForCurrentUserResult { get; set; }
        public ObservableCollection<Product> GetAllProductsResult { get; set; }
        public ObservableCollection<UserProduct> FindProductsContainingNameResult { get; set; }

        /// <summary>
        /// When set, every call fails with it.
        /// </summary>
        public Exception Error { get; set; }

        /// <summary>
        /// The text of the last search, and the ids of the last add and delete.
        /// </summary>
        public string NameSearched { get; private set; }
        /// <summary>
        /// NameSearched stays null and both ids stay 0 until the matching call is made, and each
        /// call overwrites the last value.
        /// </summary>
        public int AddedId { get; private set; }
        public int DeletedId { get; private set; }

        /// <summary>
        /// Records the id before raising the event, so a handler can already read AddedId. A
        /// handler must be subscribed first, because invoking the event with none attached throws
        /// NullReferenceException. The completion carries no result, only Error, a false cancelled
        /// flag, a null sender and no user state.
        /// </summary>
        public void AddProductForCurrentUserAsync(int productId)
        {
            AddedId = productId;
            AddProductForCurrentUserCompleted(null, new AsyncCompletedEventArgs(Error, false, null));
        }

        public event EventHandler<AsyncCompletedEventArgs> AddProductForCurrentUserCompleted;

        public void DeleteProductForCurrentUserAsync(int ID)
        {
            DeletedId = ID;
            DeleteProductForCurrentUserCompleted(null, new AsyncCompletedEventArgs(Error, false, null));
        }

        public event EventHandler<AsyncCompletedEventArgs> DeleteProductForCurrentUserCompleted;

        public void FindProductsContainingNameAsync(string name)
        {
            NameSearched = name;
            // The preset list is passed as the only element of the results array, next to Error, a
            // false cancelled flag and no user state.
            FindProductsContainingNameCompleted(null, new FindProductsContainingNameCompletedEventArgs(new object[] { FindProductsContainingNameResult }, Error, false, null));
        }

        public event EventHandler<FindProductsContainingNameCompletedEventArgs> FindProductsContainingNameCompleted;

        /// <summary>
        /// This call takes no argument, so nothing is recorded; the same holds for the other Get
        /// calls below.
        /// </summary>
        public void GetAllProductsAsync()
        {
            GetAllProductsCompleted(null, new GetAllProductsCompletedEventArgs(new object[] { GetAllProductsResult }, Error, false, null));
        }

        public event EventHandler<GetAllProductsCompletedEventArgs> GetAllProductsCompleted;

        public void GetAllSubstancesAsync()
        {
            GetAllSubstancesCompleted(null, new GetAllSubstancesCompletedEventArgs(new object[] { GetAllSubstancesResult }, Error, false, null));
        }

        public event EventHandler<GetAllSubstancesCompletedEventArgs> GetAllSubstancesCompleted;

        public void GetProductsForCurrentUserAsync()
        {
            GetProductsForCurrentUserCompleted(null, new GetProductsForCurrentUserCompletedEventArgs(new object[] { GetProductsForCurrentUserResult }, Error, false, null));
        }

        public event EventHandler<GetProductsForCurrentUserCompletedEventArgs> GetProductsForCurrentUserCompleted;

        // Only the event-based calls are used; the Begin/End pairs throw.
        public IAsyncResult BeginGetAllSubstances(AsyncCallback callback, object asyncState) { throw new NotImplementedException(); }
        public ObservableCollection<Substance> EndGetAllSubstances(IAsyncResult result) { throw new NotImplementedException(); }
        public IAsyncResult BeginGetProductsForCurrentUser(AsyncCallback callback, object asyncState) { throw new NotImplementedException(); }
        public ObservableCollection<UserProduct> EndGetProductsForCurrentUser(IAsyncResult result) { throw new NotImplementedException(); }
        public IAsyncResult BeginGetAllProducts(AsyncCallback callback, object asyncState) { throw new NotImplementedException(); }
        public ObservableCollection<Product> EndGetAllProducts(IAsyncResult result) { throw new NotImplementedException(); }
        public IAsyncResult BeginFindProductsContainingName(string name, AsyncCallback callback, object asyncState) { throw new NotImplementedException(); }
        public ObservableCollection<UserProduct> EndFindProductsContainingName(IAsyncResult result) { throw new NotImplementedException(); }
        public IAsyncResult BeginAddProductForCurrentUser(int productId, AsyncCallback callback, object asyncState) { throw new NotImplementedException(); }
        public void EndAddProductForCurrentUser(IAsyncResult result) { throw new NotImplementedException(); }
        public IAsyncResult BeginDeleteProductForCurrentUser(int ID, AsyncCallback callback, object asyncState) { throw new NotImplementedException(); }
        public void EndDeleteProductForCurrentUser(IAsyncResult result) { throw new NotImplementedException(); }
    }
}
