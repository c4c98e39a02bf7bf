/*
 * Declares the data contracts a products service exchanges and the event arguments its
 * asynchronous calls complete with. Substance, Product and UserProduct are serialized through
 * DataContract, so only members marked DataMember travel on the wire. Each completion class passes
 * the results array, error, cancellation flag and user state to ServiceCompletedEventArgs, closed
 * over an ObservableCollection of the matching contract.
 */
namespace Locator.Silverlight.Client.Models.ProductsServiceReference
{
    using System;
    using System.Collections.ObjectModel;
    using System.Runtime.Serialization;

    [DataContract]
    public class Substance
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Name { get; set; }
    }

    /// <summary>
    /// A product with whether it is on the current user's list.
    /// </summary>
    [DataContract]
    public class UserProduct
    {
        /// <summary>
        /// Id and Name mirror Product's members; UsedByUser is the only extra member this contract
        /// adds.
        /// </summary>
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public bool UsedByUser { get; set; }
    }

    [DataContract]
    public class Product
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Name { get; set; }
    }

    public class GetAllSubstancesCompletedEventArgs : ServiceCompletedEventArgs<ObservableCollection<Substance>>
    {
        /// <summary>
        /// All four arguments go to the base constructor unchanged; this class adds no members of
        /// its own.
        /// </summary>
        public GetAllSubstancesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState)
        {
        }
    }

    public class GetProductsForCurrentUserCompletedEventArgs : ServiceCompletedEventArgs<ObservableCollection<UserProduct>>
    {
        public GetProductsForCurrentUserCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState)
        {
        }
    }

    public class GetAllProductsCompletedEventArgs : ServiceCompletedEventArgs<ObservableCollection<Product>>
    {
        public GetAllProductsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Shares the UserProduct element type with the current-user query, so search results also
    /// carry UsedByUser for each match.
    /// </summary>
    public class FindProductsContainingNameCompletedEventArgs : ServiceCompletedEventArgs<ObservableCollection<UserProduct>>
    {
        public FindProductsContainingNameCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState)
        {
        }
    }
}
