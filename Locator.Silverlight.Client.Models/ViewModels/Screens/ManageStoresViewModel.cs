/*
 * Backs a store-management screen: it loads the current user's saved stores, personal locations
 * and the city list from an IStoreModel, searches stores by city, postal code or personal
 * location, and adds or removes saved stores. Every model call is asynchronous, and each callback
 * either shows the error's message in a MessageBox or updates a bound observable collection.
 * Searches rebuild SearchResults, wrapping each store so UsedByUser shows whether its Id is in
 * UserStores at that moment and Index numbers results from 1. In design mode the constructor fills
 * SearchResults with sample stores instead of calling the model.
 */
#region Using Directives

using System;
using System.Windows;
using System.Linq;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using Locator.Silverlight.Client.Models.ViewModels.Elements;

#endregion

namespace Locator.Silverlight.Client.Models.ViewModels.Screens
{
    /// <summary>
    /// View model for the store-management screen, bound by the view through its collections,
    /// commands and search inputs; Dispose hands off to MVVM Light's Cleanup.
    /// </summary>
    public class ManageStoresViewModel : ViewModelBase, IDisposable
    {
        #region Members

        /// <summary>
        /// The <see cref="PersonalLocations" /> property's name.
        /// </summary>
        public const string PersonalLocationsPropertyName = "PersonalLocations";

        /// <summary>
        /// The <see cref="CurrentPersonlLocation" /> property's name.
        /// </summary>
        public const string CurrentPersonlLocationPropertyName = "CurrentPersonlLocation";

        /// <summary>
        /// The <see cref="UserStores" /> property's name.
        /// </summary>
        public const string UserStoresPropertyName = "UserStores";

        /// <summary>
        /// Set once by the constructor and used for every load, search, add and remove, so all data
        /// access goes through this one model.
        /// </summary>
        private readonly IStoreModel storeModel;
        /// <summary>
        /// Filled in place by Refresh rather than replaced, so it must already exist before Refresh
        /// runs; the constructor creates it first outside design mode.
        /// </summary>
        private ObservableCollection<PersonalLocationViewModel> personalLocations;
        private PersonalLocationViewModel currentPersonalLocation;
        /// <summary>
        /// The user's saved stores; searches read it to set UsedByUser, and AddStore and
        /// RemoveStore change it after the model call succeeds.
        /// </summary>
        private ObservableCollection<StoreViewModel> userStores;
        /// <summary>
        /// Rebuilt by every search; in design mode it instead holds the sample stores built by the
        /// constructor.
        /// </summary>
        private ObservableCollection<UserStoreViewModel> searchResults;
        private ObservableCollection<CityViewModel> allCities;

        #endregion

        #region Constructors

        /// <summary>
        /// Parameterless constructor for use from XAML or designers; it builds a concrete
        /// StoreModel and chains to the injecting constructor.
        /// </summary>
        public ManageStoresViewModel()
            : this(new StoreModel())
        {

        }

        /// <summary>
        /// The model must be assigned first, because Refresh, called at the end outside design
        /// mode, calls it right away.
        /// </summary>
        public ManageStoresViewModel(IStoreModel storeModel)
        {
            this.storeModel = storeModel;

            // Design-time branch: it builds two fixed sample stores with Index 1 and 2, then
            // twenty more with Index 3 to 22, so the sample list follows the same 1-based
            // numbering as real searches.
            if (this.IsInDesignMode)
            {
                StoreViewModel store1 = new StoreViewModel { Id = 123, Latitude = 43.0M, Longitude = -79.0M };
                store1.SetAddress("123 Fake St.", "Toronto");
                StoreViewModel store2 = new StoreViewModel {Id = 124,  Latitude = 43.5M, Longitude = -79.1M };
                store2.SetAddress("456 Sample Ave.", "Oakville");
                this.SearchResults = new ObservableCollection<UserStoreViewModel>();
                this.SearchResults.Add(new UserStoreViewModel(store1) { UsedByUser = true, Index = 1 });
                this.SearchResults.Add(new UserStoreViewModel(store2) { UsedByUser = true, Index = 2 });

                for (int i = 0; i < 20; i++)
                {
                    // i / 10 is integer division, so the offset is 0 for i from 0 to 9 and 1 for i
                    // from 10 to 19; for example i = 15 gives latitude 44.0 and longitude -80.0.
                    StoreViewModel store = new StoreViewModel { Id = i, Latitude = 43.0M + (i / 10), Longitude = -79.0M - (i / 10) };
                    store.SetAddress(i + " Fake St.", "City " + i);
                    this.SearchResults.Add(new UserStoreViewModel(store) { UsedByUser = i % 2 == 0, Index = i + 3 });
                }
            }

            // Each command forwards its parameter straight to a private method; none of them
            // supplies a CanExecute test, so the view can always invoke them.
            AddStoreCommand = new RelayCommand<UserStoreViewModel>((UserStoreViewModel store) => this.AddStore(store));
            RemoveStoreCommand = new RelayCommand<StoreViewModel>((StoreViewModel store) => this.RemoveStore(store));
            FindStoresCommand = new RelayCommand<string>((string cityName) => this.FindStores(cityName));
            FindStoresByPostalCodeCommand = new RelayCommand(() => this.FindStoresByPostalCode());
            FindStoresByPersonalLocationCommand = new RelayCommand<PersonalLocationViewModel>((PersonalLocationViewModel personalLocation) => FindStoresByPersonalLocation(personalLocation));

            // The first entry, 5, is used as the starting value for both the postal-code radius
            // and the personal-location radius.
            SearchRadiusItems = new List<int>() { 5, 10, 15, 20, 2000 };
            SearchPersonalLocationRadius = SearchRadiusItems[0];
            SearchRadius = SearchRadiusItems[0];

            /*
             * Super Hack!
             * this is required because of the design time data 
             */
            if (!this.IsInDesignMode)
            {
                // These collections are created only outside design mode, since assigning
                // SearchResults here would overwrite the sample data set up above. Refresh must
                // come after them because its personal-locations callback clears and fills the
                // existing collection.
                this.SearchResults = new ObservableCollection<UserStoreViewModel>();
                this.PersonalLocations = new ObservableCollection<PersonalLocationViewModel>();
                this.UserStores = new ObservableCollection<StoreViewModel>();
                this.Refresh();
            }
        }

        /// <summary>
        /// Searches around the chosen personal location with SearchPersonalLocationRadius and
        /// replaces SearchResults with the hits.
        /// </summary>
        private void FindStoresByPersonalLocation(PersonalLocationViewModel personalLocation)
        {
            // A null location, or one without both coordinates, returns quietly: no call is made
            // and no message is shown.
            if (personalLocation != null && personalLocation.Latitude.HasValue && personalLocation.Longitude.HasValue)
            {
                this.storeModel.FindStoresByLatitudeAndLongitudeAsync(personalLocation.Latitude.Value, personalLocation.Longitude.Value, SearchPersonalLocationRadius, (List<StoreViewModel> stores, Exception error) =>
                {
                    if (error != null)
                    {
                        MessageBox.Show(error.Message);
                    }
                    else
                    {
                        // The old results are cleared only on success, so a failed search leaves
                        // the previous results visible.
                        this.SearchResults.Clear();
                        foreach (StoreViewModel store in stores)
                        {
                            using (UserStoreViewModel userStore = new UserStoreViewModel(store))
                            {
                                // UsedByUser is true exactly when a saved store has the same Id;
                                // the check runs against UserStores as it stands when the results
                                // arrive.
                                StoreViewModel userSelectedStore = this.UserStores.FirstOrDefault(s => s.Id == store.Id);
                                if (userSelectedStore == null)
                                {
                                    userStore.UsedByUser = false;
                                }
                                else
                                {
                                    userStore.UsedByUser = true;
                                }
                                // Count is read before the Add, so the numbering is 1-based: the
                                // first result gets 1, the second gets 2.
                                userStore.Index = this.SearchResults.Count + 1;
                                this.SearchResults.Add(userStore);
                            }
                        }
                    }
                });
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets and sets the <see cref="PersonalLocations" /> property.
        /// </summary>
        public ObservableCollection<PersonalLocationViewModel> PersonalLocations
        {
            get
            {
                return this.personalLocations;
            }
            // The collection setters compare by reference, so assigning the same instance raises
            // no change notification, while a new collection, even with equal contents, always
            // does.
            set
            {
                if (personalLocations == value) return;
                personalLocations = value;
                RaisePropertyChanged(PersonalLocationsPropertyName);
            }
        }

        /// <summary>
        /// Gets and sets the <see cref="CurrentPersonlLocation" /> property.
        /// </summary>
        public PersonalLocationViewModel CurrentPersonlLocation
        {
            get
            {
                return this.currentPersonalLocation;
            }
            set
            {
                if (currentPersonalLocation == value) return;
                currentPersonalLocation = value;
                RaisePropertyChanged(CurrentPersonlLocationPropertyName);
            }
        }
        /// <summary>
        /// Gets and sets the <see cref="UserStores" /> property.
        /// </summary>
        public ObservableCollection<StoreViewModel> UserStores
        {
            get
            {
                return this.userStores;
            }
            set
            {
                if (userStores == value) return;
                userStores = value;
                RaisePropertyChanged(UserStoresPropertyName);
            }
        }

        /// <summary>
        /// Unlike the other property-name constants, this one is a static readonly field rather
        /// than a const.
        /// </summary>
        public static readonly string SearchResultsPropertyName = "SearchResults";

        public ObservableCollection<UserStoreViewModel> SearchResults
        {
            get
            {
                return this.searchResults;
            }
            set
            {
                if (searchResults == value) return;
                searchResults = value;
                RaisePropertyChanged(SearchResultsPropertyName);
            }
        }

        public RelayCommand<UserStoreViewModel> AddStoreCommand { get; private set; }
        public RelayCommand<StoreViewModel> RemoveStoreCommand { get; private set; }
        public RelayCommand<string> FindStoresCommand { get; private set; }
        public RelayCommand FindStoresByPostalCodeCommand { get; private set; }
        public RelayCommand<PersonalLocationViewModel> FindStoresByPersonalLocationCommand { get; private set; }
        /// <summary>
        /// Not read by the shown search methods; FindStores takes the city name from the command
        /// parameter instead.
        /// </summary>
        public string CityNameToSearch { get; set; }
        /// <summary>
        /// Read by FindStoresByPostalCode together with SearchRadius when the postal-code command
        /// runs.
        /// </summary>
        public string PostalCode { get; set; }
        public int SearchRadius { get; set; }
        public List<int> SearchRadiusItems { get; set; }
        public int SearchPersonalLocationRadius { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Starts three independent model calls without waiting for any of them, so their callbacks
        /// may finish in any order.
        /// </summary>
        private void Refresh()
        {
            // On success AllCities is replaced with a new collection, which raises its change
            // notification.
            storeModel.AllCitiesAsync((List<CityViewModel> cities, Exception error) =>
                                        {
                                            if (error != null)
                                            {
                                                MessageBox.Show(error.Message);
                                            }
                                            else this.AllCities = new ObservableCollection<CityViewModel>(cities);
                                        });
            // UserStores is replaced rather than filled in place, so the view is told through the
            // property-changed event that the collection itself changed.
            storeModel.GetStoresForCurrentUserAsync((List<StoreViewModel> stores, Exception error) =>
                                        {
                                            if (error != null)
                                            {
                                                MessageBox.Show(error.Message);
                                            }
                                            else this.UserStores = new ObservableCollection<StoreViewModel>(stores);
                                        });
            storeModel.GetPersonalLocationsForCurrentUserAsync((List<PersonalLocationViewModel> locations, Exception error) =>
                                        {
                                            if (error != null)
                                            {
                                                MessageBox.Show(error.Message);
                                            }
                                            else
                                            {
                                                // Clears and refills the existing collection, then
                                                // selects the first location as current when any
                                                // were returned; an empty list leaves
                                                // CurrentPersonlLocation unchanged.
                                                this.PersonalLocations.Clear();
                                                foreach (PersonalLocationViewModel location in locations)
                                                {
                                                    this.PersonalLocations.Add(location);
                                                }
                                                if (this.PersonalLocations.Count > 0)
                                                {
                                                    this.CurrentPersonlLocation = this.PersonalLocations[0];
                                                }
                                            }
                                        });
        }

        /// <summary>
        /// Saves the wrapped store for the user; only on success is the search result flagged as
        /// used and its inner StoreViewModel appended to UserStores.
        /// </summary>
        private void AddStore(UserStoreViewModel store)
        {
            storeModel.AddStoreForCurrentUserAsync(store, (Exception error) =>
            {
                if (error != null)
                {
                    MessageBox.Show(error.Message);
                }
                else
                {
                    store.UsedByUser = true;
                    // The Add is unconditional, so adding a store that is already saved appends a
                    // second entry with the same Id.
                    this.UserStores.Add(store.Store);
                }
            });
        }

        /// <summary>
        /// Deletes the store for the user; on success it removes the store from UserStores and
        /// clears the flag on matching search results.
        /// </summary>
        private void RemoveStore(StoreViewModel store)
        {
            storeModel.DeleteStoreForCurrentUserAsync(store, (Exception error) =>
            {
                if (error != null)
                {
                    MessageBox.Show(error.Message);
                }
                else
                {
                    this.UserStores.Remove(store);
                    // Results are matched by Store.Id rather than by instance, so every search
                    // result for the same store is unflagged.
                    foreach (UserStoreViewModel searchedStore in this.SearchResults)
                    {
                        if(searchedStore.Store.Id == store.Id)
                        {
                            searchedStore.UsedByUser = false;
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Runs a city search with the name passed by the command and rebuilds SearchResults using
        /// the same flagging and numbering as the other searches.
        /// </summary>
        private void FindStores(string cityName)
        {
            storeModel.FindStoresInCityAsync(cityName, (List<StoreViewModel> stores, Exception error) =>
                                        {
                                            if (error != null)
                                            {
                                                MessageBox.Show(error.Message);
                                            }
                                            else
                                            {
                                                this.SearchResults.Clear();
                                                foreach (StoreViewModel store in stores)
                                                {
                                                    using (UserStoreViewModel userStore = new UserStoreViewModel(store))
                                                    {
                                                        StoreViewModel userSelectedStore = this.UserStores.FirstOrDefault(s => s.Id == store.Id);
                                                        if (userSelectedStore == null)
                                                        {
                                                            userStore.UsedByUser = false;
                                                        }
                                                        else
                                                        {
                                                            userStore.UsedByUser = true;
                                                        }
                                                        userStore.Index = this.SearchResults.Count + 1;
                                                        this.SearchResults.Add(userStore);
                                                    }
                                                }
                                            }
                                        });
        }

        /// <summary>
        /// Takes both search inputs from bound properties rather than from the command parameter,
        /// so PostalCode and SearchRadius must be set before the command runs.
        /// </summary>
        private void FindStoresByPostalCode()
        {
            storeModel.FindStoresByPostalCodeAsync(this.PostalCode, SearchRadius, (List<StoreViewModel> stores, Exception error) =>
            {
                if (error != null)
                {
                    MessageBox.Show(error.Message);
                }
                else
                {
                    // Like the other searches, the previous results stay in place when the call
                    // fails and are cleared only on success.
                    this.SearchResults.Clear();
                    foreach (StoreViewModel store in stores)
                    {
                        using (UserStoreViewModel userStore = new UserStoreViewModel(store))
                        {
                            StoreViewModel userSelectedStore = this.UserStores.FirstOrDefault(s => s.Id == store.Id);
                            if (userSelectedStore == null)
                            {
                                userStore.UsedByUser = false;
                            }
                            else
                            {
                                userStore.UsedByUser = true;
                            }
                            userStore.Index = this.SearchResults.Count + 1;
                            this.SearchResults.Add(userStore);
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Filled only by Refresh, from the model's city list.
        /// </summary>
        public ObservableCollection<CityViewModel> AllCities
        {
            get
            {
                return allCities;
            }
            set
            {
                if (allCities == value) return;
                allCities = value;
                // Uses a literal name, unlike the other properties, which use their name
                // constants.
                RaisePropertyChanged("AllCities");
            }
        }

        #endregion

        /// <summary>
        /// Plain auto-property with no change notification.
        /// </summary>
        public CityViewModel CurrentCityForSearch { get; set; }

        /// <summary>
        /// Lets owners of this view model release it through IDisposable by delegating to MVVM
        /// Light's Cleanup.
        /// </summary>
        public void Dispose()
        {
            Cleanup();
        }
    }
}
