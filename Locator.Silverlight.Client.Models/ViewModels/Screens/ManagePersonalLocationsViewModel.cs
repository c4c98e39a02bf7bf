/*
 * Drives the screen for saved places. A postal-code or address search, built from the bound input
 * fields, stores the place it finds in FoundLocation. Adding saves that place's coordinates under
 * the typed description and then reloads the whole list. Deleting removes an entry from the list
 * once the service confirms. Every call is asynchronous and reports failures in a message box
 * without changing any state.
 */
namespace Locator.Silverlight.Client.Models.ViewModels.Screens
{
    using System;
    using System.Collections.ObjectModel;
    using System.Windows;

    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.Command;

    using Locator.Silverlight.Client.Models.PersonalLocationsServiceReference;
    using Locator.Silverlight.Client.Models.ViewModels.Elements;

    /// <summary>
    /// Screen for the user's saved places: finds a place by postal code or by address, saves it
    /// under a description, and deletes saved places.
    /// </summary>
    public class ManagePersonalLocationsViewModel : ViewModelBase
    {
        /// <summary>
        /// The <see cref="FoundLocation" /> property's name.
        /// </summary>
        public const string FoundLocationPropertyName = "FoundLocation";

        private readonly IPersonalLocationModel personalLocationModel;
        /// <summary>
        /// Null until a search succeeds; AddPersonalLocation does nothing while it is null.
        /// </summary>
        private Location foundLocation;

        public ManagePersonalLocationsViewModel() : this(new PersonalLocationModel())
        {
        }

        public ManagePersonalLocationsViewModel(IPersonalLocationModel personalLocationModel)
        {
            this.personalLocationModel = personalLocationModel;

            SearchByPostalCodeCommand = new RelayCommand(() => this.SearchByPostalCode());
            SearchByAddressCommand = new RelayCommand(() => this.SearchByAddress());
            AddPersonalLocationCommand = new RelayCommand(() => this.AddPersonalLocation());
            // Takes the entry to delete as the command parameter.
            DeletePersonalLocationCommand = new RelayCommand<PersonalLocationViewModel>((PersonalLocationViewModel location) => this.DeletePersonalLocation(location));

            // The list exists before it is loaded, and each load refills it.
            this.PersonalLocations = new ObservableCollection<PersonalLocationViewModel>();
            // In a designer the list stays empty and no service call is made.
            if (!this.IsInDesignMode)
            {
                this.Refresh();
            }
        }

        /// <summary>
        /// The collection instance never changes, so bindings keep the same list while Refresh
        /// refills its contents.
        /// </summary>
        public ObservableCollection<PersonalLocationViewModel> PersonalLocations { get; private set; }

        /// <summary>
        /// The place the last successful search found; a failed search leaves it as it was.
        /// </summary>
        public Location FoundLocation
        {
            get
            {
                return this.foundLocation;
            }
            set
            {
                if (foundLocation == value) return;
                foundLocation = value;
                RaisePropertyChanged(FoundLocationPropertyName);
            }
        }

        /// <summary>
        /// These inputs raise no change notification, so setting them from code does not update
        /// bound controls; they are read only when a command runs.
        /// </summary>
        public string Description { get; set; }
        public string StreetAddress { get; set; }
        public string City { get; set; }
        public string Province { get; set; }
        public string Country { get; set; }
        public string PostalCode { get; set; }

        public RelayCommand SearchByPostalCodeCommand { get; private set; }
        public RelayCommand SearchByAddressCommand { get; private set; }
        public RelayCommand AddPersonalLocationCommand { get; private set; }
        public RelayCommand<PersonalLocationViewModel> DeletePersonalLocationCommand { get; private set; }

        /// <summary>
        /// Clears before adding, so calling it again replaces the list instead of duplicating
        /// entries; adding a place relies on this.
        /// </summary>
        private void Refresh()
        {
            personalLocationModel.GetPersonalLocationsForCurrentUserAsync((locations, error) =>
            {
                if (error != null)
                {
                    MessageBox.Show(error.Message);
                }
                else
                {
                    this.PersonalLocations.Clear();
                    foreach (PersonalLocationViewModel location in locations)
                    {
                        this.PersonalLocations.Add(location);
                    }
                }
            });
        }

        /// <summary>
        /// Sends PostalCode and Country as they stand, null or empty included.
        /// </summary>
        private void SearchByPostalCode()
        {
            personalLocationModel.SearchByPostalCodeAsync(this.PostalCode, this.Country, (location, error) =>
            {
                if (error != null)
                {
                    MessageBox.Show(error.Message);
                }
                else this.FoundLocation = location;
            });
        }

        private void SearchByAddress()
        {
            // Arguments go in the order street, country, province, city, which differs from the
            // order of the properties.
            personalLocationModel.SearchByAddressAsync(this.StreetAddress, this.Country, this.Province, this.City, (location, error) =>
            {
                if (error != null)
                {
                    MessageBox.Show(error.Message);
                }
                else this.FoundLocation = location;
            });
        }

        private void AddPersonalLocation()
        {
            // Without a found place there are no coordinates, so nothing is sent.
            if (this.FoundLocation == null)
            {
                return;
            }

            // Description is sent as typed, even if empty; on success the list is reloaded so it
            // shows what the service stored, with the new entry included.
            personalLocationModel.AddPersonalLocationForCurrentUserAsync(this.Description, this.FoundLocation.Latitude, this.FoundLocation.Longitude, (error) =>
            {
                if (error != null)
                {
                    MessageBox.Show(error.Message);
                }
                else this.Refresh();
            });
        }

        /// <summary>
        /// The parameter must not be null, because its Id is read before any call is made.
        /// </summary>
        private void DeletePersonalLocation(PersonalLocationViewModel location)
        {
            // Removes that same instance from the list only after the service succeeds; there is
            // no reload.
            personalLocationModel.DeletePersonalLocationForCurrentUserAsync(location.Id, (error) =>
            {
                if (error != null)
                {
                    MessageBox.Show(error.Message);
                }
                else this.PersonalLocations.Remove(location);
            });
        }
    }
}
