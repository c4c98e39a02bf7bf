namespace Locator.Silverlight.Client.Models.StoresServiceReference
{
    using System;
    using System.Collections.ObjectModel;
    using System.Linq.Expressions;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="StoresServiceReference.IStoresService")]
    public interface IStoresService
    {

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IStoresService/GetPersonalLocationsForCurrentUser", ReplyAction="http://tempuri.org/IStoresService/GetPersonalLocationsForCurrentUserResponse")]
        System.IAsyncResult BeginGetPersonalLocationsForCurrentUser(System.AsyncCallback callback, object asyncState);
        
        ObservableCollection<PersonalLocation> EndGetPersonalLocationsForCurrentUser(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IStoresService/FindStoresByPostalCode", ReplyAction="http://tempuri.org/IStoresService/FindStoresByPostalCodeResponse")]
        System.IAsyncResult BeginFindStoresByPostalCode(string postalCode, int radiusInKm, System.AsyncCallback callback, object asyncState);
        
        ObservableCollection<Store> EndFindStoresByPostalCode(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IStoresService/FindStoresByLatitudeAndLongitude", ReplyAction="http://tempuri.org/IStoresService/FindStoresByLatitudeAndLongitudeResponse")]
        System.IAsyncResult BeginFindStoresByLatitudeAndLongitude(decimal latitude, decimal longitude, int radiusInKm, System.AsyncCallback callback, object asyncState);
        
        ObservableCollection<Store> EndFindStoresByLatitudeAndLongitude(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IStoresService/FindStoresByPersonalLocation", ReplyAction="http://tempuri.org/IStoresService/FindStoresByPersonalLocationResponse")]
        System.IAsyncResult BeginFindStoresByPersonalLocation(int personalLocationId, int radiusInKm, System.AsyncCallback callback, object asyncState);
        
        ObservableCollection<Store> EndFindStoresByPersonalLocation(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IStoresService/GetStoresForCurrentUser", ReplyAction="http://tempuri.org/IStoresService/GetStoresForCurrentUserResponse")]
        System.IAsyncResult BeginGetStoresForCurrentUser(System.AsyncCallback callback, object asyncState);
        
        ObservableCollection<Store> EndGetStoresForCurrentUser(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IStoresService/FindStoresNotUsedByCurrentUser", ReplyAction="http://tempuri.org/IStoresService/FindStoresNotUsedByCurrentUserResponse" +
            "")]
        System.IAsyncResult BeginFindStoresNotUsedByCurrentUser(System.AsyncCallback callback, object asyncState);
        
        ObservableCollection<Store> EndFindStoresNotUsedByCurrentUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IStoresService/AllCities", ReplyAction="http://tempuri.org/IStoresService/AllCitiesResponse")]
        System.IAsyncResult BeginAllCities(System.AsyncCallback callback, object asyncState);
        
        ObservableCollection<string> EndAllCities(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IStoresService/FindStoresInCity", ReplyAction="http://tempuri.org/IStoresService/FindStoresInCityResponse")]
        System.IAsyncResult BeginFindStoresInCity(string cityName, System.AsyncCallback callback, object asyncState);
        
        ObservableCollection<Store> EndFindStoresInCity(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IStoresService/AddStoreForCurrentUser", ReplyAction="http://tempuri.org/IStoresService/AddStoreForCurrentUserResponse")]
        System.IAsyncResult BeginAddStoreForCurrentUser(int storeNumber, System.AsyncCallback callback, object asyncState);
        
        void EndAddStoreForCurrentUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IStoresService/DeleteStoreForCurrentUser", ReplyAction="http://tempuri.org/IStoresService/DeleteStoreForCurrentUserResponse")]
        System.IAsyncResult BeginDeleteStoreForCurrentUser(int storeNumber, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteStoreForCurrentUser(System.IAsyncResult result);
    }
}
