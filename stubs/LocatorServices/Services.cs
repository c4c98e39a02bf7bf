// Stand-in for the Locator web services: the stores, products, inventory and personal locations
// services, computing each answer from the loaded data. Sign-in is not rebuilt: every call is made
// for the one current user. The four services share the data and take turns on it. Mono's service
// host hands a fault's message to the client only with IncludeExceptionDetailInFaults.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.ServiceModel;
using Locator.Silverlight.Client.Models;
using Locator.Silverlight.Client.Models.InventoryServiceReference;
using Locator.Silverlight.Client.Models.PersonalLocationsServiceReference;
using Locator.Silverlight.Client.Models.ProductsServiceReference;
using StoresReference = Locator.Silverlight.Client.Models.StoresServiceReference;

namespace LocatorServices
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, IncludeExceptionDetailInFaults = true)]
    public class StoresService : IStoresService
    {
        private readonly LocatorData data;

        public StoresService(LocatorData data)
        {
            this.data = data;
        }

        public ObservableCollection<StoresReference.PersonalLocation> GetPersonalLocationsForCurrentUser()
        {
            lock (data)
            {
                return new ObservableCollection<StoresReference.PersonalLocation>(data.UserLocations.Select(l => new StoresReference.PersonalLocation
                {
                    Id = l.Id,
                    Description = l.Description,
                    Latitude = l.Latitude,
                    Longitude = l.Longitude
                }));
            }
        }

        public ObservableCollection<StoresReference.Store> FindStoresByPostalCode(string postalCode, int radiusInKm)
        {
            lock (data)
            {
                Place place = data.FindPlaceByPostalCode(postalCode);
                return new ObservableCollection<StoresReference.Store>(data.StoresWithin(place.Latitude, place.Longitude, radiusInKm));
            }
        }

        public ObservableCollection<StoresReference.Store> FindStoresByLatitudeAndLongitude(decimal latitude, decimal longitude, int radiusInKm)
        {
            lock (data)
            {
                return new ObservableCollection<StoresReference.Store>(data.StoresWithin((double)latitude, (double)longitude, radiusInKm));
            }
        }

        public ObservableCollection<StoresReference.Store> FindStoresByPersonalLocation(int personalLocationId, int radiusInKm)
        {
            lock (data)
            {
                PersonalLocation location = data.FindPersonalLocation(personalLocationId);
                return new ObservableCollection<StoresReference.Store>(data.StoresWithin((double)location.Latitude.Value, (double)location.Longitude.Value, radiusInKm));
            }
        }

        public ObservableCollection<StoresReference.Store> GetStoresForCurrentUser()
        {
            lock (data)
            {
                return new ObservableCollection<StoresReference.Store>(data.UserStoreIds.Select(data.FindStore));
            }
        }

        public ObservableCollection<StoresReference.Store> FindStoresNotUsedByCurrentUser()
        {
            lock (data)
            {
                return new ObservableCollection<StoresReference.Store>(data.Stores.Where(s => !data.UserStoreIds.Contains(s.Id)));
            }
        }

        public ObservableCollection<string> AllCities()
        {
            lock (data)
            {
                return new ObservableCollection<string>(data.Stores.Select(s => s.City).Distinct());
            }
        }

        public ObservableCollection<StoresReference.Store> FindStoresInCity(string cityName)
        {
            lock (data)
            {
                return new ObservableCollection<StoresReference.Store>(data.Stores.Where(s => string.Equals(s.City, cityName, System.StringComparison.OrdinalIgnoreCase)));
            }
        }

        public void AddStoreForCurrentUser(int storeNumber)
        {
            lock (data)
            {
                data.FindStore(storeNumber);
                if (!data.UserStoreIds.Contains(storeNumber))
                {
                    data.UserStoreIds.Add(storeNumber);
                }
            }
        }

        public void DeleteStoreForCurrentUser(int storeNumber)
        {
            lock (data)
            {
                data.FindStore(storeNumber);
                data.UserStoreIds.Remove(storeNumber);
            }
        }
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, IncludeExceptionDetailInFaults = true)]
    public class ProductsService : IProductsService
    {
        private readonly LocatorData data;

        public ProductsService(LocatorData data)
        {
            this.data = data;
        }

        public ObservableCollection<Substance> GetAllSubstances()
        {
            lock (data)
            {
                return new ObservableCollection<Substance>(data.Substances);
            }
        }

        public ObservableCollection<UserProduct> GetProductsForCurrentUser()
        {
            lock (data)
            {
                return new ObservableCollection<UserProduct>(data.UserProductIds.Select(data.FindProduct).Select(ToUserProduct));
            }
        }

        public ObservableCollection<Product> GetAllProducts()
        {
            lock (data)
            {
                return new ObservableCollection<Product>(data.Products);
            }
        }

        /// <summary>
        /// Products whose name contains the text, case ignored.
        /// </summary>
        public ObservableCollection<UserProduct> FindProductsContainingName(string name)
        {
            lock (data)
            {
                string wanted = (name ?? "").ToUpperInvariant();
                return new ObservableCollection<UserProduct>(data.Products.Where(p => p.Name.ToUpperInvariant().Contains(wanted)).Select(ToUserProduct));
            }
        }

        public void AddProductForCurrentUser(int productId)
        {
            lock (data)
            {
                data.FindProduct(productId);
                if (!data.UserProductIds.Contains(productId))
                {
                    data.UserProductIds.Add(productId);
                }
            }
        }

        public void DeleteProductForCurrentUser(int ID)
        {
            lock (data)
            {
                data.FindProduct(ID);
                data.UserProductIds.Remove(ID);
            }
        }

        private UserProduct ToUserProduct(Product product)
        {
            return new UserProduct { Id = product.Id, Name = product.Name, UsedByUser = data.UserProductIds.Contains(product.Id) };
        }
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, IncludeExceptionDetailInFaults = true)]
    public class InventoryService : IInventoryService
    {
        private readonly LocatorData data;

        public InventoryService(LocatorData data)
        {
            this.data = data;
        }

        /// <summary>
        /// The stores that stock any of the asked products, each with its stock of them. Product
        /// -1 asks for the user's products; store -1 for the user's stores and -2 for all stores.
        /// </summary>
        public ObservableCollection<StoreWithInventory> GetInventoriesWithRequest(InventoryRequest request)
        {
            lock (data)
            {
                List<int> productIds = request.ProductId == ProductConstants.UsersProductsId ? data.UserProductIds : new List<int> { data.FindProduct(request.ProductId).Id };
                IEnumerable<StoresReference.Store> stores =
                    request.StoreId == StoreConstants.UsersStoresId ? data.UserStoreIds.Select(data.FindStore) :
                    request.StoreId == StoreConstants.AllStoresId ? data.Stores :
                    new List<StoresReference.Store> { data.FindStore(request.StoreId) };

                var result = new ObservableCollection<StoreWithInventory>();
                foreach (StoresReference.Store store in stores)
                {
                    var inventory = new ObservableCollection<InventoryInfo>(data.Stock
                        .Where(s => s.StoreId == store.Id && productIds.Contains(s.ProductId) && s.Count > 0)
                        .Select(s => new InventoryInfo { NumberInStock = s.Count, Product = ToProductListItem(data.FindProduct(s.ProductId)) }));
                    if (inventory.Count > 0)
                    {
                        InvStore invStore = new InvStore { StoreNumber = store.Id, Address = store.Address, City = store.City, Latitude = store.Latitude, Longitude = store.Longitude };
                        result.Add(new StoreWithInventory { Store = invStore, Inventory = inventory });
                    }
                }
                return result;
            }
        }

        public ObservableCollection<Store> GetStoresForCurrentUser()
        {
            lock (data)
            {
                return new ObservableCollection<Store>(data.UserStoreIds.Select(data.FindStore).Select(s => new Store
                {
                    Id = s.Id,
                    Address = s.Address,
                    City = s.City,
                    Latitude = s.Latitude,
                    Longitude = s.Longitude
                }));
            }
        }

        public ObservableCollection<ProductListItem> GetProductsForCurrentUser()
        {
            lock (data)
            {
                return new ObservableCollection<ProductListItem>(data.UserProductIds.Select(data.FindProduct).Select(ToProductListItem));
            }
        }

        private static ProductListItem ToProductListItem(Product product)
        {
            return new ProductListItem { Id = product.Id, Name = product.Name };
        }
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, IncludeExceptionDetailInFaults = true)]
    public class PersonalLocationsService : IPersonalLocationsService
    {
        private readonly LocatorData data;

        public PersonalLocationsService(LocatorData data)
        {
            this.data = data;
        }

        public ObservableCollection<PersonalLocation> GetPersonalLocationsForCurrentUser()
        {
            lock (data)
            {
                return new ObservableCollection<PersonalLocation>(data.UserLocations);
            }
        }

        public PersonalLocation GetPersonalLocationForCurrentUser(int ID)
        {
            lock (data)
            {
                return data.FindPersonalLocation(ID);
            }
        }

        public void AddPersonalLocationForCurrentUser(string description, double latitude, double longitude)
        {
            lock (data)
            {
                int id = data.UserLocations.Select(l => l.Id).DefaultIfEmpty(0).Max() + 1;
                data.UserLocations.Add(new PersonalLocation { Id = id, Description = description, Latitude = (decimal)latitude, Longitude = (decimal)longitude });
            }
        }

        public void DeletePersonalLocationForCurrentUser(int personalLocationId)
        {
            lock (data)
            {
                data.UserLocations.Remove(data.FindPersonalLocation(personalLocationId));
            }
        }

        public Location SearchByPostalCode(string postalCode, string country)
        {
            lock (data)
            {
                return ToLocation(data.FindPlaceByPostalCode(postalCode));
            }
        }

        public Location SearchByAddress(string streetAddress, string country, string province, string city)
        {
            lock (data)
            {
                return ToLocation(data.FindPlaceByAddress(streetAddress, city));
            }
        }

        private static Location ToLocation(Place place)
        {
            return new Location { Latitude = place.Latitude, Longitude = place.Longitude };
        }
    }
}
