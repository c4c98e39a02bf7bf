namespace Locator.Silverlight.Client.Models.ViewModels.Elements
{
    /// <summary>
    /// A store with its display address, or a placeholder that stands for a group of stores.
    /// </summary>
    public class StoreViewModel
    {
        public int Id { get; set; }

        public decimal? Latitude { get; set; }

        public decimal? Longitude { get; set; }

        public string Address { get; set; }

        /// <summary>
        /// Joins street and city with ", ", for example "123 Fake St., Springfield".
        /// </summary>
        public void SetAddress(string address, string city)
        {
            Address = address + ", " + city;
        }
    }
}
