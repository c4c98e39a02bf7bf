// Stand-in for the Locator web services: the synchronous contracts of the four services, with the
// operations the client calls, named as in the client proxies' Begin methods.
using System.Collections.ObjectModel;
using System.ServiceModel;
using Locator.Silverlight.Client.Models.InventoryServiceReference;
using Locator.Silverlight.Client.Models.ProductsServiceReference;
using Locator.Silverlight.Client.Models.PersonalLocationsServiceReference;
using StoresReference = Locator.Silverlight.Client.Models.StoresServiceReference;

namespace LocatorServices
{
    [ServiceContract(Namespace = "http://tempuri.org/")]
    public interface IStoresService
    {
        [OperationContract]
        ObservableCollection<StoresReference.PersonalLocation> GetPersonalLocationsForCurrentUser();

        [OperationContract]
        ObservableCollection<StoresReference.Store> FindStoresByPostalCode(string postalCode, int radiusInKm);

        [OperationContract]
        ObservableCollection<StoresReference.Store> FindStoresByLatitudeAndLongitude(decimal latitude, decimal longitude, int radiusInKm);

        [OperationContract]
        ObservableCollection<StoresReference.Store> FindStoresByPersonalLocation(int personalLocationId, int radiusInKm);

        [OperationContract]
        ObservableCollection<StoresReference.Store> GetStoresForCurrentUser();

        [OperationContract]
        ObservableCollection<StoresReference.Store> FindStoresNotUsedByCurrentUser();

        [OperationContract]
        ObservableCollection<string> AllCities();

        [OperationContract]
        ObservableCollection<StoresReference.Store> FindStoresInCity(string cityName);

        [OperationContract]
        void AddStoreForCurrentUser(int storeNumber);

        [OperationContract]
        void DeleteStoreForCurrentUser(int storeNumber);
    }

    [ServiceContract(Namespace = "http://tempuri.org/")]
    public interface IProductsService
    {
        [OperationContract]
        ObservableCollection<Substance> GetAllSubstances();

        [OperationContract]
        ObservableCollection<UserProduct> GetProductsForCurrentUser();

        [OperationContract]
        ObservableCollection<Product> GetAllProducts();

        [OperationContract]
        ObservableCollection<UserProduct> FindProductsContainingName(string name);

        [OperationContract]
        void AddProductForCurrentUser(int productId);

        [OperationContract]
        void DeleteProductForCurrentUser(int ID);
    }

    [ServiceContract(Namespace = "http://tempuri.org/")]
    public interface IInventoryService
    {
        [OperationContract]
        ObservableCollection<StoreWithInventory> GetInventoriesWithRequest(InventoryRequest request);

        [OperationContract]
        ObservableCollection<Store> GetStoresForCurrentUser();

        [OperationContract]
        ObservableCollection<ProductListItem> GetProductsForCurrentUser();
    }

    [ServiceContract(Namespace = "http://tempuri.org/")]
    public interface IPersonalLocationsService
    {
        [OperationContract]
        ObservableCollection<PersonalLocation> GetPersonalLocationsForCurrentUser();

        [OperationContract]
        PersonalLocation GetPersonalLocationForCurrentUser(int ID);

        [OperationContract]
        void AddPersonalLocationForCurrentUser(string description, double latitude, double longitude);

        [OperationContract]
        void DeletePersonalLocationForCurrentUser(int personalLocationId);

        [OperationContract]
        Location SearchByPostalCode(string postalCode, string country);

        [OperationContract]
        Location SearchByAddress(string streetAddress, string country, string province, string city);
    }
}
