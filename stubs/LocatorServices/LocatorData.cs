// Stand-in for the Locator web services: the data they answer from, loaded at start from a plain
// XML file, with the one current user's lists; changes live in memory while the program runs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Xml.Linq;
using Locator.Silverlight.Client.Models.PersonalLocationsServiceReference;
using Locator.Silverlight.Client.Models.ProductsServiceReference;
using StoresReference = Locator.Silverlight.Client.Models.StoresServiceReference;

namespace LocatorServices
{
    public class Stock
    {
        public int StoreId { get; set; }
        public int ProductId { get; set; }
        public int Count { get; set; }
    }

    /// <summary>
    /// A place the geocoder knows.
    /// </summary>
    public class Place
    {
        public string StreetAddress { get; set; }
        public string City { get; set; }
        public string PostalCode { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }

    public class LocatorData
    {
        private const double EarthRadiusInKm = 6371.0;

        public List<StoresReference.Store> Stores { get; private set; }
        public List<Substance> Substances { get; private set; }
        public List<Product> Products { get; private set; }
        public List<Stock> Stock { get; private set; }
        public List<Place> Places { get; private set; }
        public List<int> UserStoreIds { get; private set; }
        public List<int> UserProductIds { get; private set; }
        public List<PersonalLocation> UserLocations { get; private set; }

        public static LocatorData Load(string path)
        {
            XElement root = XElement.Load(path);
            XElement user = root.Element("user");
            return new LocatorData
            {
                Stores = root.Elements("store").Select(e => new StoresReference.Store
                {
                    Id = (int)e.Attribute("id"),
                    Address = (string)e.Attribute("address"),
                    City = (string)e.Attribute("city"),
                    Latitude = (decimal)e.Attribute("latitude"),
                    Longitude = (decimal)e.Attribute("longitude")
                }).ToList(),
                Substances = root.Elements("substance").Select(e => new Substance { Id = (int)e.Attribute("id"), Name = (string)e.Attribute("name") }).ToList(),
                Products = root.Elements("product").Select(e => new Product { Id = (int)e.Attribute("id"), Name = (string)e.Attribute("name") }).ToList(),
                Stock = root.Elements("stock").Select(e => new Stock
                {
                    StoreId = (int)e.Attribute("store"),
                    ProductId = (int)e.Attribute("product"),
                    Count = (int)e.Attribute("count")
                }).ToList(),
                Places = root.Elements("place").Select(e => new Place
                {
                    StreetAddress = (string)e.Attribute("streetAddress"),
                    City = (string)e.Attribute("city"),
                    PostalCode = (string)e.Attribute("postalCode"),
                    Latitude = (double)e.Attribute("latitude"),
                    Longitude = (double)e.Attribute("longitude")
                }).ToList(),
                UserStoreIds = user.Elements("store").Select(e => (int)e.Attribute("id")).ToList(),
                UserProductIds = user.Elements("product").Select(e => (int)e.Attribute("id")).ToList(),
                UserLocations = user.Elements("personalLocation").Select(e => new PersonalLocation
                {
                    Id = (int)e.Attribute("id"),
                    Description = (string)e.Attribute("description"),
                    Latitude = (decimal)e.Attribute("latitude"),
                    Longitude = (decimal)e.Attribute("longitude")
                }).ToList()
            };
        }

        public StoresReference.Store FindStore(int id)
        {
            return Found(Stores.FirstOrDefault(s => s.Id == id), "No store with id " + id);
        }

        public Product FindProduct(int id)
        {
            return Found(Products.FirstOrDefault(p => p.Id == id), "No product with id " + id);
        }

        public PersonalLocation FindPersonalLocation(int id)
        {
            return Found(UserLocations.FirstOrDefault(l => l.Id == id), "No personal location with id " + id);
        }

        /// <summary>
        /// Postal codes are compared without spaces and case, so "l6h6j1" finds "L6H 6J1".
        /// </summary>
        public Place FindPlaceByPostalCode(string postalCode)
        {
            string wanted = NormalizePostalCode(postalCode);
            return Found(Places.FirstOrDefault(p => NormalizePostalCode(p.PostalCode) == wanted), "No place with postal code " + postalCode);
        }

        public Place FindPlaceByAddress(string streetAddress, string city)
        {
            return Found(Places.FirstOrDefault(p => SameText(p.StreetAddress, streetAddress) && SameText(p.City, city)), "No place at " + streetAddress + ", " + city);
        }

        /// <summary>
        /// The stores whose great-circle distance from the point is at most the radius.
        /// </summary>
        public IEnumerable<StoresReference.Store> StoresWithin(double latitude, double longitude, int radiusInKm)
        {
            return Stores.Where(s => DistanceInKm(latitude, longitude, (double)s.Latitude.Value, (double)s.Longitude.Value) <= radiusInKm);
        }

        /// <summary>
        /// Haversine formula on a sphere of the earth's mean radius.
        /// </summary>
        public static double DistanceInKm(double latitude1, double longitude1, double latitude2, double longitude2)
        {
            double dLatitude = ToRadians(latitude2 - latitude1);
            double dLongitude = ToRadians(longitude2 - longitude1);
            double a = Math.Pow(Math.Sin(dLatitude / 2), 2)
                + Math.Cos(ToRadians(latitude1)) * Math.Cos(ToRadians(latitude2)) * Math.Pow(Math.Sin(dLongitude / 2), 2);
            return 2 * EarthRadiusInKm * Math.Asin(Math.Sqrt(a));
        }

        private static double ToRadians(double degrees)
        {
            return degrees * Math.PI / 180;
        }

        private static string NormalizePostalCode(string postalCode)
        {
            return (postalCode ?? "").Replace(" ", "").ToUpperInvariant();
        }

        private static bool SameText(string a, string b)
        {
            return string.Equals((a ?? "").Trim(), (b ?? "").Trim(), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// What is not found is a fault whose message names it; the client shows that message.
        /// </summary>
        private static T Found<T>(T item, string notFoundMessage) where T : class
        {
            if (item == null)
            {
                throw new FaultException(notFoundMessage);
            }
            return item;
        }
    }
}
