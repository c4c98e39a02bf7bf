/*
 * Declares callback-based store searches and the current user's store list changes. Searches take
 * a postal code, a coordinate pair, a saved personal location or a city name, and the
 * location-based ones also take a radius in kilometres.
 */
namespace Locator.Silverlight.Client.Models
{
    using System;
    using System.Collections.Generic;

    using Locator.Silverlight.Client.Models.StoresServiceReference;
    using Locator.Silverlight.Client.Models.ViewModels.Elements;

    public interface IStoreModel
    {
        void GetPersonalLocationsForCurrentUserAsync(Action<List<PersonalLocationViewModel>, Exception> callback);

        void FindStoresByPostalCodeAsync(string postalCode, int radiusInKm, Action<List<StoreViewModel>, Exception> callback);
        /// <summary>
        /// Coordinates here are decimal, unlike the double values used when adding a personal
        /// location.
        /// </summary>
        void FindStoresByLatitudeAndLongitudeAsync(decimal latitude, decimal longitude, int radiusInKm, Action<List<StoreViewModel>, Exception> callback);
        void FindStoresByPersonalLocationAsync(int personalLocationId, int radiusInKm, Action<List<StoreViewModel>, Exception> callback);

        void GetStoresForCurrentUserAsync(Action<List<StoreViewModel>, Exception> callback);
        void FindStoresNotUsedByCurrentUserAsync(Action<List<StoreViewModel>, Exception> callback);
        void AllCitiesAsync(Action<List<CityViewModel>, Exception> callback);
        void FindStoresInCityAsync(String cityName, Action<List<StoreViewModel>, Exception> callback);

        /// <summary>
        /// Add and delete return no data, so their callbacks receive only an Exception argument.
        /// </summary>
        void AddStoreForCurrentUserAsync(UserStoreViewModel store, Action<Exception> callback);
        void DeleteStoreForCurrentUserAsync(StoreViewModel store, Action<Exception> callback);
    }
}
