namespace Locator.Silverlight.Client.Models.InventoryServiceReference
{
    using System;
    using System.Collections.ObjectModel;
    using System.Linq.Expressions;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="InventoryServiceReference.IInventoryService")]
    public interface IInventoryService
    {

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IInventoryService/GetInventoriesWithRequest", ReplyAction="http://tempuri.org/IInventoryService/GetInventoriesWithRequestResponse")]
        System.IAsyncResult BeginGetInventoriesWithRequest(InventoryRequest request, System.AsyncCallback callback, object asyncState);
        
        ObservableCollection<StoreWithInventory> EndGetInventoriesWithRequest(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IInventoryService/GetStoresForCurrentUser", ReplyAction="http://tempuri.org/IInventoryService/GetStoresForCurrentUserResponse")]
        System.IAsyncResult BeginGetStoresForCurrentUser(System.AsyncCallback callback, object asyncState);
        
        ObservableCollection<Store> EndGetStoresForCurrentUser(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IInventoryService/GetProductsForCurrentUser", ReplyAction="http://tempuri.org/IInventoryService/GetProductsForCurrentUserResponse")]
        System.IAsyncResult BeginGetProductsForCurrentUser(System.AsyncCallback callback, object asyncState);
        
        ObservableCollection<ProductListItem> EndGetProductsForCurrentUser(System.IAsyncResult result);
    }
    
    public interface IInventoryServiceAsync : IInventoryService
    {
        
        void GetProductsForCurrentUserAsync();
        
        event System.EventHandler<GetProductsForCurrentUserCompletedEventArgs> GetProductsForCurrentUserCompleted;
        
        void GetStoresForCurrentUserAsync();
        
        event System.EventHandler<GetStoresForCurrentUserCompletedEventArgs> GetStoresForCurrentUserCompleted;
        
        void GetInventoriesWithRequestAsync(InventoryRequest request);
        
        event System.EventHandler<GetInventoriesWithRequestCompletedEventArgs> GetInventoriesWithRequestCompleted;
    }
}
