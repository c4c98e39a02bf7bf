namespace Locator.Silverlight.Client.Models.ViewModels.Elements
{
    /// <summary>
    /// A product of the user's list, or the placeholder that stands for the whole list.
    /// </summary>
    public class ProductViewModel
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
