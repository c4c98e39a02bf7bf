/*
 * Declares inventory lookups that return nothing directly and instead hand their results and an
 * Exception argument to the supplied callback.
 */
namespace Locator.Silverlight.Client.Models
{
    using System;
    using System.Collections.Generic;
    using Locator.Silverlight.Client.Models.InventoryServiceReference;
    using Locator.Silverlight.Client.Models.ViewModels.Elements;

    public interface IInventoryModel
    {
        void GetInventoriesAsync(InventoryRequestHelper request, Action<IEnumerable<StoreWithInventoryViewModel>, Exception> callback);
        void GetProductsForUserAsync(Action<IEnumerable<ProductViewModel>, Exception> callback);
        void GetStoresForUserAsync(Action<IEnumerable<StoreViewModel>, Exception> callback);
    }
}
