/*
 * Declares an event-based asynchronous contract for the stores service. Each method ending in
 * Async starts an operation and returns nothing. Its outcome arrives through the event with the
 * matching Completed name. Callers therefore pair every call with a handler on that event.
 */
namespace Locator.Silverlight.Client.Models.StoresServiceReference {
    /// <summary>
    /// Because this extends IStoresService, an implementer must supply that interface's members as
    /// well as these asynchronous ones.
    /// </summary>
    public interface IStoresServiceAsync : Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService {
        /// <summary>
        /// The call itself gives back no data, so a handler on
        /// GetPersonalLocationsForCurrentUserCompleted must be attached before calling, or the
        /// result goes unseen.
        /// </summary>
        void GetPersonalLocationsForCurrentUserAsync();
        
        event System.EventHandler<Locator.Silverlight.Client.Models.StoresServiceReference.GetPersonalLocationsForCurrentUserCompletedEventArgs> GetPersonalLocationsForCurrentUserCompleted;
        
        void DeleteStoreForCurrentUserAsync(int storeNumber);
        
        /// <summary>
        /// Delete and Add report through the base AsyncCompletedEventArgs, which carries only
        /// error, cancellation and user state, and no result value.
        /// </summary>
        event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteStoreForCurrentUserCompleted;
        
        void AddStoreForCurrentUserAsync(int storeNumber);
        
        event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AddStoreForCurrentUserCompleted;
        
        void AllCitiesAsync();
        
        event System.EventHandler<Locator.Silverlight.Client.Models.StoresServiceReference.AllCitiesCompletedEventArgs> AllCitiesCompleted;
        
        void FindStoresByLatitudeAndLongitudeAsync(decimal latitude, decimal longitude, int radiusInKm);
        
        event System.EventHandler<Locator.Silverlight.Client.Models.StoresServiceReference.FindStoresByLatitudeAndLongitudeCompletedEventArgs> FindStoresByLatitudeAndLongitudeCompleted;
        
        void FindStoresByPersonalLocationAsync(int personalLocationId, int radiusInKm);
        
        event System.EventHandler<Locator.Silverlight.Client.Models.StoresServiceReference.FindStoresByPersonalLocationCompletedEventArgs> FindStoresByPersonalLocationCompleted;
        
        void FindStoresByPostalCodeAsync(string postalCode, int radiusInKm);
        
        event System.EventHandler<Locator.Silverlight.Client.Models.StoresServiceReference.FindStoresByPostalCodeCompletedEventArgs> FindStoresByPostalCodeCompleted;
        
        /// <summary>
        /// Unlike the other three store searches, the city search takes no radius argument.
        /// </summary>
        void FindStoresInCityAsync(string cityName);
        
        event System.EventHandler<Locator.Silverlight.Client.Models.StoresServiceReference.FindStoresInCityCompletedEventArgs> FindStoresInCityCompleted;
        
        void GetStoresForCurrentUserAsync();
        
        event System.EventHandler<Locator.Silverlight.Client.Models.StoresServiceReference.GetStoresForCurrentUserCompletedEventArgs> GetStoresForCurrentUserCompleted;
    }
}
