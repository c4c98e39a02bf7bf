namespace Locator.Silverlight.Client.Models
{
    using Locator.Silverlight.Client.Models.InventoryServiceReference;
    using Locator.Silverlight.Client.Models.ViewModels.Elements;

    /// <summary>
    /// Turns the product and store chosen on the Main screen into the inventory service's request.
    /// Placeholder ids are sent as they are: the service reads product -1 as the user's products,
    /// store -1 as the user's stores and store -2 as all stores.
    /// </summary>
    public class InventoryRequestHelper
    {
        public InventoryRequestHelper(ProductViewModel product, StoreViewModel store)
        {
            Request = new InventoryRequest { ProductId = product.Id, StoreId = store.Id };
        }

        public InventoryRequest Request { get; private set; }
    }
}
