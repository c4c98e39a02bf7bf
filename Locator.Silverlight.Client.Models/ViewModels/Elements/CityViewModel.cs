/*
 * Holds a city name that cannot change after construction.
 */
namespace Locator.Silverlight.Client.Models.ViewModels.Elements
{
    public class CityViewModel
    {
        public CityViewModel(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}
