namespace Locator.Silverlight.Client.Models.PersonalLocationsServiceReference
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq.Expressions;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="PersonalLocationsServiceReference.IPersonalLocationsService")]
    public interface IPersonalLocationsService
    {

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPersonalLocationsService/GetPersonalLocationsForCurrentUser", ReplyAction="http://tempuri.org/IPersonalLocationsService/GetPersonalLocationsForCurrentUserResponse" +
            "")]
        System.IAsyncResult BeginGetPersonalLocationsForCurrentUser(System.AsyncCallback callback, object asyncState);
        
        ObservableCollection<PersonalLocation> EndGetPersonalLocationsForCurrentUser(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPersonalLocationsService/GetPersonalLocationForCurrentUser", ReplyAction="http://tempuri.org/IPersonalLocationsService/GetPersonalLocationForCurrentUserResponse" +
            "")]
        System.IAsyncResult BeginGetPersonalLocationForCurrentUser(int ID, System.AsyncCallback callback, object asyncState);
        
        PersonalLocation EndGetPersonalLocationForCurrentUser(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPersonalLocationsService/AddPersonalLocationForCurrentUser", ReplyAction="http://tempuri.org/IPersonalLocationsService/AddPersonalLocationForCurrentUserResponse" +
            "")]
        System.IAsyncResult BeginAddPersonalLocationForCurrentUser(string description, double latitude, double longitude, System.AsyncCallback callback, object asyncState);
        
        void EndAddPersonalLocationForCurrentUser(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPersonalLocationsService/DeletePersonalLocationForCurrentUser", ReplyAction="http://tempuri.org/IPersonalLocationsService/DeletePersonalLocationForCurrentUserResponse" +
            "")]
        System.IAsyncResult BeginDeletePersonalLocationForCurrentUser(int personalLocationId, System.AsyncCallback callback, object asyncState);
        
        void EndDeletePersonalLocationForCurrentUser(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPersonalLocationsService/SearchByPostalCode", ReplyAction="http://tempuri.org/IPersonalLocationsService/SearchByPostalCodeResponse")]
        System.IAsyncResult BeginSearchByPostalCode(string postalCode, string country, System.AsyncCallback callback, object asyncState);
        
        Location EndSearchByPostalCode(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPersonalLocationsService/SearchByAddress", ReplyAction="http://tempuri.org/IPersonalLocationsService/SearchByAddressResponse")]
        System.IAsyncResult BeginSearchByAddress(string streetAddress, string country, string province, string city, System.AsyncCallback callback, object asyncState);
        
        Location EndSearchByAddress(System.IAsyncResult result);
    }
    
    public interface IPersonalLocationsServiceAsync : IPersonalLocationsService
    {
        
        void AddPersonalLocationForCurrentUserAsync(string description, double latitude, double longitude);
        
        event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AddPersonalLocationForCurrentUserCompleted;
        
        void DeletePersonalLocationForCurrentUserAsync(int personalLocationId);
        
        event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeletePersonalLocationForCurrentUserCompleted;
        
        void GetPersonalLocationForCurrentUserAsync(int ID);
        
        event System.EventHandler<GetPersonalLocationForCurrentUserCompletedEventArgs> GetPersonalLocationForCurrentUserCompleted;
        
        void GetPersonalLocationsForCurrentUserAsync();
        
        event System.EventHandler<GetPersonalLocationsForCurrentUserCompletedEventArgs> GetPersonalLocationsForCurrentUserCompleted;
        
        void SearchByAddressAsync(string streetAddress, string country, string province, string city);
        
        event System.EventHandler<SearchByAddressCompletedEventArgs> SearchByAddressCompleted;
        
        void SearchByPostalCodeAsync(string postalCode, string country);
        
        event System.EventHandler<SearchByPostalCodeCompletedEventArgs> SearchByPostalCodeCompleted;
    }
}
