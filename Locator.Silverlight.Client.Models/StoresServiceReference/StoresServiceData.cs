/*
 * Declares the serializable store and saved-place records exchanged with the stores service, and
 * one completion-event argument type for each asynchronous stores call. Only members marked
 * DataMember take part in serialization, so a new property must carry the attribute to travel over
 * the wire. Each event-argument class adds nothing of its own: it passes the raw results array,
 * the exception, the cancelled flag and the caller's state unchanged to the generic base, which is
 * typed by the collection the call returns.
 */
namespace Locator.Silverlight.Client.Models.StoresServiceReference
{
    using System;
    using System.Collections.ObjectModel;
    using System.Runtime.Serialization;

    /// <summary>
    /// A store record as serialized by the data contract serializer.
    /// </summary>
    [DataContract]
    public class Store
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Address { get; set; }

        [DataMember]
        public string City { get; set; }

        /// <summary>
        /// Latitude and Longitude are nullable, so a store can arrive without coordinates and
        /// readers must handle null before using them.
        /// </summary>
        [DataMember]
        public decimal? Latitude { get; set; }

        [DataMember]
        public decimal? Longitude { get; set; }
    }

    /// <summary>
    /// A saved place of the user: a free description plus optional coordinates, with the same
    /// nullable rule as Store.
    /// </summary>
    [DataContract]
    public class PersonalLocation
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public decimal? Latitude { get; set; }

        [DataMember]
        public decimal? Longitude { get; set; }
    }

    /// <summary>
    /// Carries the user's saved places rather than stores.
    /// </summary>
    public class GetPersonalLocationsForCurrentUserCompletedEventArgs : ServiceCompletedEventArgs<ObservableCollection<PersonalLocation>>
    {
        public GetPersonalLocationsForCurrentUserCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// This and the following store-search classes all carry a collection of Store.
    /// </summary>
    public class FindStoresByPostalCodeCompletedEventArgs : ServiceCompletedEventArgs<ObservableCollection<Store>>
    {
        public FindStoresByPostalCodeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState)
        {
        }
    }

    public class FindStoresByLatitudeAndLongitudeCompletedEventArgs : ServiceCompletedEventArgs<ObservableCollection<Store>>
    {
        public FindStoresByLatitudeAndLongitudeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState)
        {
        }
    }

    public class FindStoresByPersonalLocationCompletedEventArgs : ServiceCompletedEventArgs<ObservableCollection<Store>>
    {
        public FindStoresByPersonalLocationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState)
        {
        }
    }

    public class GetStoresForCurrentUserCompletedEventArgs : ServiceCompletedEventArgs<ObservableCollection<Store>>
    {
        public GetStoresForCurrentUserCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState)
        {
        }
    }

    public class FindStoresNotUsedByCurrentUserCompletedEventArgs : ServiceCompletedEventArgs<ObservableCollection<Store>>
    {
        public FindStoresNotUsedByCurrentUserCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Unlike the store searches, this call yields plain city names as strings.
    /// </summary>
    public class AllCitiesCompletedEventArgs : ServiceCompletedEventArgs<ObservableCollection<string>>
    {
        public AllCitiesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState)
        {
        }
    }

    public class FindStoresInCityCompletedEventArgs : ServiceCompletedEventArgs<ObservableCollection<Store>>
    {
        public FindStoresInCityCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState)
        {
        }
    }
}
