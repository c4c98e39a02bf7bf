/*
 * Exposes one InventoryInfo for binding. Its stock count is read straight from the wrapped object,
 * and its product is turned once, at construction, into a ProductViewModel holding a copy of Id
 * and Name.
 */
using System;

using GalaSoft.MvvmLight;

using Locator.Silverlight.Client.Models.InventoryServiceReference;

namespace Locator.Silverlight.Client.Models.ViewModels.Elements
{
    /// <summary>
    /// A class that provides a view for the  InventoryInfo class
    /// </summary>
    public class InventoryInfoViewModel : ViewModelBase
    {

        private readonly InventoryInfo inventoryInfo;

        private readonly ProductViewModel product;

        public InventoryInfoViewModel(InventoryInfo inventoryInfo)
        {
            this.inventoryInfo = inventoryInfo;

            // An InventoryInfo without a Product is rejected here, so Product is never null after
            // construction.
            if (this.inventoryInfo.Product == null)
                throw new ArgumentNullException("inventoryInfo.Product", "The inventoryInfo's Product object is null");
            product = new ProductViewModel { Id = this.inventoryInfo.Product.Id, Name = this.inventoryInfo.Product.Name };
        }

        public int NumberInStock
        {
            get
            {
                // The value is read from the wrapped object on every get, and no change
                // notification is raised for it.
                return inventoryInfo.NumberInStock;
            }
        }

        public ProductViewModel Product
        {
            get
            {
                return product;
            }
        }

    }
}
