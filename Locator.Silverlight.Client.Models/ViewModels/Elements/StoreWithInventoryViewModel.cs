/*
 * Wraps a StoreWithInventory for binding. At construction it builds an observable collection with
 * one InventoryInfoViewModel per inventory entry. Address and Location are computed from the store
 * each time they are read.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;

using GalaSoft.MvvmLight;

using Locator.Silverlight.Client.Models.InventoryServiceReference;

using Microsoft.Maps.MapControl;

namespace Locator.Silverlight.Client.Models.ViewModels.Elements
{
    /// <summary>
    /// A class that provides a view for the StoreWithInventory class
    /// </summary>
    public class StoreWithInventoryViewModel : ViewModelBase
    {

        public const string InventoryInfoPropertyName = "InventoryInfo";
        private ObservableCollection<InventoryInfoViewModel> inventoryInfo;

        private StoreWithInventory storeWithInventory;

        public ObservableCollection<InventoryInfoViewModel> InventoryInfo
        {
            get
            {
                return inventoryInfo;
            }

            set
            {
                // Assigning the same collection instance does nothing, so PropertyChanged for
                // "InventoryInfo" is raised only when the reference actually changes.
                if (inventoryInfo == value)
                {
                    return;
                }

                inventoryInfo = value;
                RaisePropertyChanged(InventoryInfoPropertyName);
            }
        }

        public StoreWithInventoryViewModel(StoreWithInventory storeWithInventory)
        {
            this.storeWithInventory = storeWithInventory;

            // A null inventory is rejected. Each entry can also throw during the loop below if its
            // Product is null.
            if (this.storeWithInventory.Inventory == null)
                throw new ArgumentNullException("storeWithInventory.Inventory", "The storeWithInventory's Inventory object is null");


            // Assigning through the property raises the change notification. Entries added
            // afterwards are reported by the ObservableCollection's own collection-changed events.
            InventoryInfo = new ObservableCollection<InventoryInfoViewModel>();
            foreach (InventoryInfo entry in this.storeWithInventory.Inventory)
            {
                InventoryInfo.Add(new InventoryInfoViewModel(entry));
            }
        }

        public string Address
        {
            get
            {
                // Joins address and city with one space, for example "12 Main St" and
                // "Springfield" become "12 Main St Springfield".
                return string.Format(CultureInfo.CurrentCulture, "{0} {1}", storeWithInventory.Store.Address, storeWithInventory.Store.City);
            }
        }

        public Location Location
        {
            get
            {
                // A Location is built only when both latitude and longitude have values, each
                // converted to double. Otherwise null is returned, meaning the store has no
                // position.
                if (storeWithInventory.Store.Latitude.HasValue && storeWithInventory.Store.Longitude.HasValue)
                {
                    return new Location((double)storeWithInventory.Store.Latitude.Value, (double)storeWithInventory.Store.Longitude.Value);
                }

                return null;
            }
        }

    }
}
