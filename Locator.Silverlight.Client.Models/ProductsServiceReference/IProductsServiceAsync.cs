/*
 * Adds event-based async members to IProductsService. Each XxxAsync method starts an operation,
 * and its paired XxxCompleted event delivers the outcome, so a caller subscribes to the event
 * before calling the method.
 */
namespace Locator.Silverlight.Client.Models.ProductsServiceReference
{
    using System;
    using System.ComponentModel;
    using System.Linq.Expressions;

    public interface IProductsServiceAsync : IProductsService {
        
        void AddProductForCurrentUserAsync(int productId);
        
        /// <summary>
        /// Plain AsyncCompletedEventArgs carries no result, only Error, Cancelled and UserState;
        /// the same holds for delete below.
        /// </summary>
        event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AddProductForCurrentUserCompleted;
        
        void DeleteProductForCurrentUserAsync(int ID);
        
        event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteProductForCurrentUserCompleted;
        
        void FindProductsContainingNameAsync(string name);
        
        /// <summary>
        /// The typed event args on this and the later events carry the returned data.
        /// </summary>
        event System.EventHandler<FindProductsContainingNameCompletedEventArgs> FindProductsContainingNameCompleted;
        
        void GetAllProductsAsync();
        
        event System.EventHandler<GetAllProductsCompletedEventArgs> GetAllProductsCompleted;
        
        void GetAllSubstancesAsync();
        
        event System.EventHandler<GetAllSubstancesCompletedEventArgs> GetAllSubstancesCompleted;
        
        void GetProductsForCurrentUserAsync();
        
        event System.EventHandler<GetProductsForCurrentUserCompletedEventArgs> GetProductsForCurrentUserCompleted;
    }
}
