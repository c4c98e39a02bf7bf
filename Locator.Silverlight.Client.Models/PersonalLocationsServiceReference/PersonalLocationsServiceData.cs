/*
 * Declares the data contracts exchanged with the personal locations service and the typed
 * arguments raised when its asynchronous calls finish. Saved locations and search results use
 * separate types: PersonalLocation carries an id, a description and optional decimal coordinates,
 * while Location carries only double coordinates.
 */
namespace Locator.Silverlight.Client.Models.PersonalLocationsServiceReference
{
    using System;
    using System.Collections.ObjectModel;
    using System.Runtime.Serialization;

    [DataContract]
    public class PersonalLocation
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Nullable, so a saved location may have no coordinates; callers must check HasValue, and
        /// turning it into a Location's double needs an explicit cast.
        /// </summary>
        [DataMember]
        public decimal? Latitude { get; set; }

        [DataMember]
        public decimal? Longitude { get; set; }
    }

    /// <summary>
    /// The geocoder's answer to an address or postal code search.
    /// </summary>
    [DataContract]
    public class Location
    {
        [DataMember]
        public double Latitude { get; set; }

        [DataMember]
        public double Longitude { get; set; }
    }

    public class GetPersonalLocationsForCurrentUserCompletedEventArgs : ServiceCompletedEventArgs<ObservableCollection<PersonalLocation>>
    {
        /// <summary>
        /// Only forwards the results array, error, cancellation flag and user state to the base
        /// type, which does any unpacking of the result.
        /// </summary>
        public GetPersonalLocationsForCurrentUserCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState)
        {
        }
    }

    public class GetPersonalLocationForCurrentUserCompletedEventArgs : ServiceCompletedEventArgs<PersonalLocation>
    {
        public GetPersonalLocationForCurrentUserCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState)
        {
        }
    }

    public class SearchByPostalCodeCompletedEventArgs : ServiceCompletedEventArgs<Location>
    {
        public SearchByPostalCodeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Uses the same Location result type as the postal code search, so one handler shape can serve
    /// both lookups.
    /// </summary>
    public class SearchByAddressCompletedEventArgs : ServiceCompletedEventArgs<Location>
    {
        public SearchByAddressCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState)
        {
        }
    }
}
