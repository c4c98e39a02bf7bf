namespace Locator.Silverlight.Client.Models.ProductsServiceReference
{
    using System;
    using System.Collections.ObjectModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ProductsServiceReference.IProductsService")]
    public interface IProductsService
    {

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IProductsService/GetAllSubstances", ReplyAction="http://tempuri.org/IProductsService/GetAllSubstancesResponse")]
        System.IAsyncResult BeginGetAllSubstances(System.AsyncCallback callback, object asyncState);
        
        ObservableCollection<Substance> EndGetAllSubstances(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IProductsService/GetProductsForCurrentUser", ReplyAction="http://tempuri.org/IProductsService/GetProductsForCurrentUserResponse")]
        System.IAsyncResult BeginGetProductsForCurrentUser(System.AsyncCallback callback, object asyncState);
        
        ObservableCollection<UserProduct> EndGetProductsForCurrentUser(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IProductsService/GetAllProducts", ReplyAction="http://tempuri.org/IProductsService/GetAllProductsResponse")]
        System.IAsyncResult BeginGetAllProducts(System.AsyncCallback callback, object asyncState);
        
        ObservableCollection<Product> EndGetAllProducts(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IProductsService/FindProductsContainingName", ReplyAction="http://tempuri.org/IProductsService/FindProductsContainingNameResponse")]
        System.IAsyncResult BeginFindProductsContainingName(string name, System.AsyncCallback callback, object asyncState);
        
        ObservableCollection<UserProduct> EndFindProductsContainingName(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IProductsService/AddProductForCurrentUser", ReplyAction="http://tempuri.org/IProductsService/AddProductForCurrentUserResponse")]
        System.IAsyncResult BeginAddProductForCurrentUser(int productId, System.AsyncCallback callback, object asyncState);
        
        void EndAddProductForCurrentUser(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IProductsService/DeleteProductForCurrentUser", ReplyAction="http://tempuri.org/IProductsService/DeleteProductForCurrentUserResponse")]
        System.IAsyncResult BeginDeleteProductForCurrentUser(int ID, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteProductForCurrentUser(System.IAsyncResult result);
    }
}
