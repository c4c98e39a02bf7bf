namespace Locator.Silverlight.Client.Models.ViewModels.Elements
{
    /// <summary>
    /// One of the user's saved places; either coordinate may be missing.
    /// </summary>
    public class PersonalLocationViewModel
    {
        public int Id { get; set; }

        public string Description { get; set; }

        public decimal? Latitude { get; set; }

        public decimal? Longitude { get; set; }
    }
}
