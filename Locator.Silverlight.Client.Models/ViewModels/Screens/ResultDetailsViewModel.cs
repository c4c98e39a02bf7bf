/*
 * Backs a view of one store and its stock, passing the store's address and inventory rows through
 * as their own properties. Under a designer the constructor fills in a sample store with 22
 * inventory rows. At run time the store stays null until the setter is called, and each set raises
 * change notifications for the store and both pass-through properties.
 */
namespace Locator.Silverlight.Client.Models.ViewModels.Screens
{
    using System.Collections.ObjectModel;

    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.Command;

    using Locator.Silverlight.Client.Models.ViewModels.Elements;
    using Locator.Silverlight.Client.Models.InventoryServiceReference;

    public class ResultDetailsViewModel : ViewModelBase
    {
        StoreWithInventoryViewModel storeWithInventory;

        public ResultDetailsViewModel()
        {
            // IsInDesignMode comes from MVVM Light's ViewModelBase and is true only under a visual
            // designer, so this sample data is not built at run time.
            if (IsInDesignMode)
            {
                // Create design time view model
                var inventory = new ObservableCollection<InventoryInfo>();


                inventory.Add(new InventoryInfo { NumberInStock = 33, Product = new ProductListItem { Id = 33, Name = "Domaine De La Seigneurie Des Tourelles Saumur 2008 750 mL bottle" } });
                inventory.Add(new InventoryInfo { NumberInStock = 5600, Product = new ProductListItem { Id = 56, Name = "Canadian" } });

                // Adds 20 rows: i = 0 gives id 0, "Product 0" and stock 5600, while i = 19 gives
                // id 19 and stock 5619.
                for (int i = 0; i < 20; i++)
                {
                    inventory.Add(new InventoryInfo { NumberInStock = 5600+i, Product = new ProductListItem { Id = i, Name = "Product " + i } });
                }
                StoreWithInventory sampleStore = new StoreWithInventory
                {

                    Inventory = inventory,
                    Store = new InvStore
                    {
                        City = "City 123",
                        Address = "Address 123",
                        Latitude = new decimal(43.474249),
                        Longitude = new decimal(-79.732728)
                    }
                };

                // Assigning through the property rather than the field raises the three change
                // notifications.
                this.StoreWithInventory = new StoreWithInventoryViewModel(sampleStore);
            }
        }

        /// <summary>
        /// A new store also changes the pass-throughs below, so their bindings are told as well.
        /// </summary>
        public StoreWithInventoryViewModel StoreWithInventory
        {
            get { return this.storeWithInventory; }
            set
            {
                this.storeWithInventory = value;
                RaisePropertyChanged("StoreWithInventory");
                RaisePropertyChanged("Address");
                RaisePropertyChanged("InventoryInfo");
            }
        }

        /// <summary>
        /// Both getters read through StoreWithInventory, so they expect it to have been set first;
        /// while it is null, reading them throws.
        /// </summary>
        public string Address { get { return StoreWithInventory.Address; } }
        public ObservableCollection<InventoryInfoViewModel> InventoryInfo { get { return StoreWithInventory.InventoryInfo; } }
    }
}
