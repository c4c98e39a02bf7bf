/*
 * Defines the data contracts exchanged with the inventory service and the typed completed-event
 * arguments its asynchronous calls raise. InventoryModel sends an InventoryRequest and reads
 * stores with their stock as StoreWithInventory, each wrapping an InvStore and a collection of
 * InventoryInfo entries. It also reads plain Store and ProductListItem lists for the current user.
 * Each event-args class only fixes the result type of one operation.
 */
namespace Locator.Silverlight.Client.Models.InventoryServiceReference
{
    using System;
    using System.Collections.ObjectModel;
    using System.Runtime.Serialization;

    /// <summary>
    /// The product and store chosen on the Main screen; the negative placeholder ids stand for the
    /// user's products (-1), the user's stores (-1) and all stores (-2).
    /// </summary>
    [DataContract]
    public class InventoryRequest
    {
        /// <summary>
        /// Member names are what DataContractSerializer uses on the wire, so renaming a property
        /// here without setting a Name breaks the match with the service.
        /// </summary>
        [DataMember]
        public int ProductId { get; set; }

        [DataMember]
        public int StoreId { get; set; }
    }

    [DataContract]
    public class StoreWithInventory
    {
        [DataMember]
        public InvStore Store { get; set; }

        /// <summary>
        /// Carries stock per product for this store; each entry pairs a count with the product it
        /// counts.
        /// </summary>
        [DataMember]
        public ObservableCollection<InventoryInfo> Inventory { get; set; }
    }

    [DataContract]
    public class InvStore
    {
        [DataMember]
        public int StoreNumber { get; set; }

        [DataMember]
        public string Address { get; set; }

        [DataMember]
        public string City { get; set; }

        /// <summary>
        /// Nullable, so a store without coordinates arrives as null rather than zero.
        /// </summary>
        [DataMember]
        public decimal? Latitude { get; set; }

        [DataMember]
        public decimal? Longitude { get; set; }
    }

    [DataContract]
    public class InventoryInfo
    {
        [DataMember]
        public int NumberInStock { get; set; }

        [DataMember]
        public ProductListItem Product { get; set; }
    }

    [DataContract]
    public class ProductListItem
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Name { get; set; }
    }

    [DataContract]
    public class Store
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Address { get; set; }

        [DataMember]
        public string City { get; set; }

        [DataMember]
        public decimal? Latitude { get; set; }

        [DataMember]
        public decimal? Longitude { get; set; }
    }

    /// <summary>
    /// Its Result is what InventoryModel enumerates to build store view models; the constructor
    /// only forwards the completion data to the base.
    /// </summary>
    public class GetInventoriesWithRequestCompletedEventArgs : ServiceCompletedEventArgs<ObservableCollection<StoreWithInventory>>
    {
        public GetInventoriesWithRequestCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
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

    public class GetProductsForCurrentUserCompletedEventArgs : ServiceCompletedEventArgs<ObservableCollection<ProductListItem>>
    {
        public GetProductsForCurrentUserCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState)
        {
        }
    }
}
