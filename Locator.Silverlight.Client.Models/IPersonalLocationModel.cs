/*
 * Declares callback-based operations on the current user's saved personal locations, plus two
 * searches that resolve a street address or a postal code to a Location.
 */
namespace Locator.Silverlight.Client.Models
{
    using System;
    using System.Collections.Generic;

    using Locator.Silverlight.Client.Models.ViewModels.Elements;
    using Locator.Silverlight.Client.Models.PersonalLocationsServiceReference;

    public interface IPersonalLocationModel
    {
        void GetPersonalLocationsForCurrentUserAsync(Action<List<PersonalLocationViewModel>, Exception> callback);
        void GetPersonalLocationForCurrentUserAsync(int ID, Action<PersonalLocationViewModel, Exception> callback);
        /// <summary>
        /// Add and delete return no data, so their callbacks receive only an Exception argument.
        /// </summary>
        void AddPersonalLocationForCurrentUserAsync(string description, double latitude, double longitude, Action<Exception> callback);
        void DeletePersonalLocationForCurrentUserAsync(int personalLocationId, Action<Exception> callback);
        void SearchByAddressAsync(string streetAddress, string country, string province, string city, Action<Location, Exception> callback);
        void SearchByPostalCodeAsync(string postalCode, string country, Action<Location, Exception> callback);
    }
}
