namespace Locator.Silverlight.Client.Models.StoresServiceReference {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class StoresServiceClient : System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>, Locator.Silverlight.Client.Models.StoresServiceReference.IStoresServiceAsync, Locator.Silverlight.Client.Models.IHasEndpoint, Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService {
        private System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.BeginOperationDelegate onBeginGetPersonalLocationsForCurrentUserDelegate;
        private System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.EndOperationDelegate onEndGetPersonalLocationsForCurrentUserDelegate;
        private System.Threading.SendOrPostCallback onGetPersonalLocationsForCurrentUserCompletedDelegate;
        private System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.BeginOperationDelegate onBeginFindStoresByPostalCodeDelegate;
        private System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.EndOperationDelegate onEndFindStoresByPostalCodeDelegate;
        private System.Threading.SendOrPostCallback onFindStoresByPostalCodeCompletedDelegate;
        private System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.BeginOperationDelegate onBeginFindStoresByLatitudeAndLongitudeDelegate;
        private System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.EndOperationDelegate onEndFindStoresByLatitudeAndLongitudeDelegate;
        private System.Threading.SendOrPostCallback onFindStoresByLatitudeAndLongitudeCompletedDelegate;
        private System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.BeginOperationDelegate onBeginFindStoresByPersonalLocationDelegate;
        private System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.EndOperationDelegate onEndFindStoresByPersonalLocationDelegate;
        private System.Threading.SendOrPostCallback onFindStoresByPersonalLocationCompletedDelegate;
        private System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.BeginOperationDelegate onBeginGetStoresForCurrentUserDelegate;
        private System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.EndOperationDelegate onEndGetStoresForCurrentUserDelegate;
        private System.Threading.SendOrPostCallback onGetStoresForCurrentUserCompletedDelegate;
        private System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.BeginOperationDelegate onBeginFindStoresNotUsedByCurrentUserDelegate;
        private System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.EndOperationDelegate onEndFindStoresNotUsedByCurrentUserDelegate;
        private System.Threading.SendOrPostCallback onFindStoresNotUsedByCurrentUserCompletedDelegate;
        private System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.BeginOperationDelegate onBeginAllCitiesDelegate;
        private System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.EndOperationDelegate onEndAllCitiesDelegate;
        private System.Threading.SendOrPostCallback onAllCitiesCompletedDelegate;
        private System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.BeginOperationDelegate onBeginFindStoresInCityDelegate;
        private System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.EndOperationDelegate onEndFindStoresInCityDelegate;
        private System.Threading.SendOrPostCallback onFindStoresInCityCompletedDelegate;
        private System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.BeginOperationDelegate onBeginAddStoreForCurrentUserDelegate;
        private System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.EndOperationDelegate onEndAddStoreForCurrentUserDelegate;
        private System.Threading.SendOrPostCallback onAddStoreForCurrentUserCompletedDelegate;
        private System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.BeginOperationDelegate onBeginDeleteStoreForCurrentUserDelegate;
        private System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.EndOperationDelegate onEndDeleteStoreForCurrentUserDelegate;
        private System.Threading.SendOrPostCallback onDeleteStoreForCurrentUserCompletedDelegate;
        private System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.BeginOperationDelegate onBeginOpenDelegate;
        private System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.EndOperationDelegate onEndOpenDelegate;
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        private System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.BeginOperationDelegate onBeginCloseDelegate;
        private System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.EndOperationDelegate onEndCloseDelegate;
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public StoresServiceClient() {
        }
        
        public StoresServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public StoresServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public StoresServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public StoresServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpC" +
                            "ookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<Locator.Silverlight.Client.Models.StoresServiceReference.GetPersonalLocationsForCurrentUserCompletedEventArgs> GetPersonalLocationsForCurrentUserCompleted;
        
        public event System.EventHandler<Locator.Silverlight.Client.Models.StoresServiceReference.FindStoresByPostalCodeCompletedEventArgs> FindStoresByPostalCodeCompleted;
        
        public event System.EventHandler<Locator.Silverlight.Client.Models.StoresServiceReference.FindStoresByLatitudeAndLongitudeCompletedEventArgs> FindStoresByLatitudeAndLongitudeCompleted;
        
        public event System.EventHandler<Locator.Silverlight.Client.Models.StoresServiceReference.FindStoresByPersonalLocationCompletedEventArgs> FindStoresByPersonalLocationCompleted;
        
        public event System.EventHandler<Locator.Silverlight.Client.Models.StoresServiceReference.GetStoresForCurrentUserCompletedEventArgs> GetStoresForCurrentUserCompleted;
        
        public event System.EventHandler<Locator.Silverlight.Client.Models.StoresServiceReference.FindStoresNotUsedByCurrentUserCompletedEventArgs> FindStoresNotUsedByCurrentUserCompleted;
        
        public event System.EventHandler<Locator.Silverlight.Client.Models.StoresServiceReference.AllCitiesCompletedEventArgs> AllCitiesCompleted;
        
        public event System.EventHandler<Locator.Silverlight.Client.Models.StoresServiceReference.FindStoresInCityCompletedEventArgs> FindStoresInCityCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AddStoreForCurrentUserCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteStoreForCurrentUserCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService.BeginGetPersonalLocationsForCurrentUser(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPersonalLocationsForCurrentUser(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.StoresServiceReference.PersonalLocation> Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService.EndGetPersonalLocationsForCurrentUser(System.IAsyncResult result) {
            return base.Channel.EndGetPersonalLocationsForCurrentUser(result);
        }
        
        private System.IAsyncResult OnBeginGetPersonalLocationsForCurrentUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService)(this)).BeginGetPersonalLocationsForCurrentUser(callback, asyncState);
        }
        
        private object[] OnEndGetPersonalLocationsForCurrentUser(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.StoresServiceReference.PersonalLocation> retVal = ((Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService)(this)).EndGetPersonalLocationsForCurrentUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPersonalLocationsForCurrentUserCompleted(object state) {
            if ((this.GetPersonalLocationsForCurrentUserCompleted != null)) {
                System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPersonalLocationsForCurrentUserCompleted(this, new Locator.Silverlight.Client.Models.StoresServiceReference.GetPersonalLocationsForCurrentUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPersonalLocationsForCurrentUserAsync() {
            this.GetPersonalLocationsForCurrentUserAsync(null);
        }
        
        public void GetPersonalLocationsForCurrentUserAsync(object userState) {
            if ((this.onBeginGetPersonalLocationsForCurrentUserDelegate == null)) {
                this.onBeginGetPersonalLocationsForCurrentUserDelegate = new System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.BeginOperationDelegate(this.OnBeginGetPersonalLocationsForCurrentUser);
            }
            if ((this.onEndGetPersonalLocationsForCurrentUserDelegate == null)) {
                this.onEndGetPersonalLocationsForCurrentUserDelegate = new System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.EndOperationDelegate(this.OnEndGetPersonalLocationsForCurrentUser);
            }
            if ((this.onGetPersonalLocationsForCurrentUserCompletedDelegate == null)) {
                this.onGetPersonalLocationsForCurrentUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPersonalLocationsForCurrentUserCompleted);
            }
            base.InvokeAsync(this.onBeginGetPersonalLocationsForCurrentUserDelegate, null, this.onEndGetPersonalLocationsForCurrentUserDelegate, this.onGetPersonalLocationsForCurrentUserCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService.BeginFindStoresByPostalCode(string postalCode, int radiusInKm, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFindStoresByPostalCode(postalCode, radiusInKm, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.StoresServiceReference.Store> Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService.EndFindStoresByPostalCode(System.IAsyncResult result) {
            return base.Channel.EndFindStoresByPostalCode(result);
        }
        
        private System.IAsyncResult OnBeginFindStoresByPostalCode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string postalCode = ((string)(inValues[0]));
            int radiusInKm = ((int)(inValues[1]));
            return ((Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService)(this)).BeginFindStoresByPostalCode(postalCode, radiusInKm, callback, asyncState);
        }
        
        private object[] OnEndFindStoresByPostalCode(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.StoresServiceReference.Store> retVal = ((Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService)(this)).EndFindStoresByPostalCode(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFindStoresByPostalCodeCompleted(object state) {
            if ((this.FindStoresByPostalCodeCompleted != null)) {
                System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.InvokeAsyncCompletedEventArgs)(state));
                this.FindStoresByPostalCodeCompleted(this, new Locator.Silverlight.Client.Models.StoresServiceReference.FindStoresByPostalCodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FindStoresByPostalCodeAsync(string postalCode, int radiusInKm) {
            this.FindStoresByPostalCodeAsync(postalCode, radiusInKm, null);
        }
        
        public void FindStoresByPostalCodeAsync(string postalCode, int radiusInKm, object userState) {
            if ((this.onBeginFindStoresByPostalCodeDelegate == null)) {
                this.onBeginFindStoresByPostalCodeDelegate = new System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.BeginOperationDelegate(this.OnBeginFindStoresByPostalCode);
            }
            if ((this.onEndFindStoresByPostalCodeDelegate == null)) {
                this.onEndFindStoresByPostalCodeDelegate = new System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.EndOperationDelegate(this.OnEndFindStoresByPostalCode);
            }
            if ((this.onFindStoresByPostalCodeCompletedDelegate == null)) {
                this.onFindStoresByPostalCodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindStoresByPostalCodeCompleted);
            }
            base.InvokeAsync(this.onBeginFindStoresByPostalCodeDelegate, new object[] {
                        postalCode,
                        radiusInKm}, this.onEndFindStoresByPostalCodeDelegate, this.onFindStoresByPostalCodeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService.BeginFindStoresByLatitudeAndLongitude(decimal latitude, decimal longitude, int radiusInKm, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFindStoresByLatitudeAndLongitude(latitude, longitude, radiusInKm, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.StoresServiceReference.Store> Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService.EndFindStoresByLatitudeAndLongitude(System.IAsyncResult result) {
            return base.Channel.EndFindStoresByLatitudeAndLongitude(result);
        }
        
        private System.IAsyncResult OnBeginFindStoresByLatitudeAndLongitude(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal latitude = ((decimal)(inValues[0]));
            decimal longitude = ((decimal)(inValues[1]));
            int radiusInKm = ((int)(inValues[2]));
            return ((Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService)(this)).BeginFindStoresByLatitudeAndLongitude(latitude, longitude, radiusInKm, callback, asyncState);
        }
        
        private object[] OnEndFindStoresByLatitudeAndLongitude(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.StoresServiceReference.Store> retVal = ((Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService)(this)).EndFindStoresByLatitudeAndLongitude(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFindStoresByLatitudeAndLongitudeCompleted(object state) {
            if ((this.FindStoresByLatitudeAndLongitudeCompleted != null)) {
                System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.InvokeAsyncCompletedEventArgs)(state));
                this.FindStoresByLatitudeAndLongitudeCompleted(this, new Locator.Silverlight.Client.Models.StoresServiceReference.FindStoresByLatitudeAndLongitudeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FindStoresByLatitudeAndLongitudeAsync(decimal latitude, decimal longitude, int radiusInKm) {
            this.FindStoresByLatitudeAndLongitudeAsync(latitude, longitude, radiusInKm, null);
        }
        
        public void FindStoresByLatitudeAndLongitudeAsync(decimal latitude, decimal longitude, int radiusInKm, object userState) {
            if ((this.onBeginFindStoresByLatitudeAndLongitudeDelegate == null)) {
                this.onBeginFindStoresByLatitudeAndLongitudeDelegate = new System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.BeginOperationDelegate(this.OnBeginFindStoresByLatitudeAndLongitude);
            }
            if ((this.onEndFindStoresByLatitudeAndLongitudeDelegate == null)) {
                this.onEndFindStoresByLatitudeAndLongitudeDelegate = new System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.EndOperationDelegate(this.OnEndFindStoresByLatitudeAndLongitude);
            }
            if ((this.onFindStoresByLatitudeAndLongitudeCompletedDelegate == null)) {
                this.onFindStoresByLatitudeAndLongitudeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindStoresByLatitudeAndLongitudeCompleted);
            }
            base.InvokeAsync(this.onBeginFindStoresByLatitudeAndLongitudeDelegate, new object[] {
                        latitude,
                        longitude,
                        radiusInKm}, this.onEndFindStoresByLatitudeAndLongitudeDelegate, this.onFindStoresByLatitudeAndLongitudeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService.BeginFindStoresByPersonalLocation(int personalLocationId, int radiusInKm, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFindStoresByPersonalLocation(personalLocationId, radiusInKm, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.StoresServiceReference.Store> Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService.EndFindStoresByPersonalLocation(System.IAsyncResult result) {
            return base.Channel.EndFindStoresByPersonalLocation(result);
        }
        
        private System.IAsyncResult OnBeginFindStoresByPersonalLocation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int personalLocationId = ((int)(inValues[0]));
            int radiusInKm = ((int)(inValues[1]));
            return ((Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService)(this)).BeginFindStoresByPersonalLocation(personalLocationId, radiusInKm, callback, asyncState);
        }
        
        private object[] OnEndFindStoresByPersonalLocation(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.StoresServiceReference.Store> retVal = ((Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService)(this)).EndFindStoresByPersonalLocation(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFindStoresByPersonalLocationCompleted(object state) {
            if ((this.FindStoresByPersonalLocationCompleted != null)) {
                System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.InvokeAsyncCompletedEventArgs)(state));
                this.FindStoresByPersonalLocationCompleted(this, new Locator.Silverlight.Client.Models.StoresServiceReference.FindStoresByPersonalLocationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FindStoresByPersonalLocationAsync(int personalLocationId, int radiusInKm) {
            this.FindStoresByPersonalLocationAsync(personalLocationId, radiusInKm, null);
        }
        
        public void FindStoresByPersonalLocationAsync(int personalLocationId, int radiusInKm, object userState) {
            if ((this.onBeginFindStoresByPersonalLocationDelegate == null)) {
                this.onBeginFindStoresByPersonalLocationDelegate = new System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.BeginOperationDelegate(this.OnBeginFindStoresByPersonalLocation);
            }
            if ((this.onEndFindStoresByPersonalLocationDelegate == null)) {
                this.onEndFindStoresByPersonalLocationDelegate = new System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.EndOperationDelegate(this.OnEndFindStoresByPersonalLocation);
            }
            if ((this.onFindStoresByPersonalLocationCompletedDelegate == null)) {
                this.onFindStoresByPersonalLocationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindStoresByPersonalLocationCompleted);
            }
            base.InvokeAsync(this.onBeginFindStoresByPersonalLocationDelegate, new object[] {
                        personalLocationId,
                        radiusInKm}, this.onEndFindStoresByPersonalLocationDelegate, this.onFindStoresByPersonalLocationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService.BeginGetStoresForCurrentUser(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetStoresForCurrentUser(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.StoresServiceReference.Store> Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService.EndGetStoresForCurrentUser(System.IAsyncResult result) {
            return base.Channel.EndGetStoresForCurrentUser(result);
        }
        
        private System.IAsyncResult OnBeginGetStoresForCurrentUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService)(this)).BeginGetStoresForCurrentUser(callback, asyncState);
        }
        
        private object[] OnEndGetStoresForCurrentUser(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.StoresServiceReference.Store> retVal = ((Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService)(this)).EndGetStoresForCurrentUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetStoresForCurrentUserCompleted(object state) {
            if ((this.GetStoresForCurrentUserCompleted != null)) {
                System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetStoresForCurrentUserCompleted(this, new Locator.Silverlight.Client.Models.StoresServiceReference.GetStoresForCurrentUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetStoresForCurrentUserAsync() {
            this.GetStoresForCurrentUserAsync(null);
        }
        
        public void GetStoresForCurrentUserAsync(object userState) {
            if ((this.onBeginGetStoresForCurrentUserDelegate == null)) {
                this.onBeginGetStoresForCurrentUserDelegate = new System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.BeginOperationDelegate(this.OnBeginGetStoresForCurrentUser);
            }
            if ((this.onEndGetStoresForCurrentUserDelegate == null)) {
                this.onEndGetStoresForCurrentUserDelegate = new System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.EndOperationDelegate(this.OnEndGetStoresForCurrentUser);
            }
            if ((this.onGetStoresForCurrentUserCompletedDelegate == null)) {
                this.onGetStoresForCurrentUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetStoresForCurrentUserCompleted);
            }
            base.InvokeAsync(this.onBeginGetStoresForCurrentUserDelegate, null, this.onEndGetStoresForCurrentUserDelegate, this.onGetStoresForCurrentUserCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService.BeginFindStoresNotUsedByCurrentUser(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFindStoresNotUsedByCurrentUser(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.StoresServiceReference.Store> Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService.EndFindStoresNotUsedByCurrentUser(System.IAsyncResult result) {
            return base.Channel.EndFindStoresNotUsedByCurrentUser(result);
        }
        
        private System.IAsyncResult OnBeginFindStoresNotUsedByCurrentUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService)(this)).BeginFindStoresNotUsedByCurrentUser(callback, asyncState);
        }
        
        private object[] OnEndFindStoresNotUsedByCurrentUser(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.StoresServiceReference.Store> retVal = ((Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService)(this)).EndFindStoresNotUsedByCurrentUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFindStoresNotUsedByCurrentUserCompleted(object state) {
            if ((this.FindStoresNotUsedByCurrentUserCompleted != null)) {
                System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.InvokeAsyncCompletedEventArgs)(state));
                this.FindStoresNotUsedByCurrentUserCompleted(this, new Locator.Silverlight.Client.Models.StoresServiceReference.FindStoresNotUsedByCurrentUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FindStoresNotUsedByCurrentUserAsync() {
            this.FindStoresNotUsedByCurrentUserAsync(null);
        }
        
        public void FindStoresNotUsedByCurrentUserAsync(object userState) {
            if ((this.onBeginFindStoresNotUsedByCurrentUserDelegate == null)) {
                this.onBeginFindStoresNotUsedByCurrentUserDelegate = new System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.BeginOperationDelegate(this.OnBeginFindStoresNotUsedByCurrentUser);
            }
            if ((this.onEndFindStoresNotUsedByCurrentUserDelegate == null)) {
                this.onEndFindStoresNotUsedByCurrentUserDelegate = new System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.EndOperationDelegate(this.OnEndFindStoresNotUsedByCurrentUser);
            }
            if ((this.onFindStoresNotUsedByCurrentUserCompletedDelegate == null)) {
                this.onFindStoresNotUsedByCurrentUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindStoresNotUsedByCurrentUserCompleted);
            }
            base.InvokeAsync(this.onBeginFindStoresNotUsedByCurrentUserDelegate, null, this.onEndFindStoresNotUsedByCurrentUserDelegate, this.onFindStoresNotUsedByCurrentUserCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService.BeginAllCities(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAllCities(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<string> Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService.EndAllCities(System.IAsyncResult result) {
            return base.Channel.EndAllCities(result);
        }
        
        private System.IAsyncResult OnBeginAllCities(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService)(this)).BeginAllCities(callback, asyncState);
        }
        
        private object[] OnEndAllCities(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<string> retVal = ((Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService)(this)).EndAllCities(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAllCitiesCompleted(object state) {
            if ((this.AllCitiesCompleted != null)) {
                System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.InvokeAsyncCompletedEventArgs)(state));
                this.AllCitiesCompleted(this, new Locator.Silverlight.Client.Models.StoresServiceReference.AllCitiesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AllCitiesAsync() {
            this.AllCitiesAsync(null);
        }
        
        public void AllCitiesAsync(object userState) {
            if ((this.onBeginAllCitiesDelegate == null)) {
                this.onBeginAllCitiesDelegate = new System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.BeginOperationDelegate(this.OnBeginAllCities);
            }
            if ((this.onEndAllCitiesDelegate == null)) {
                this.onEndAllCitiesDelegate = new System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.EndOperationDelegate(this.OnEndAllCities);
            }
            if ((this.onAllCitiesCompletedDelegate == null)) {
                this.onAllCitiesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAllCitiesCompleted);
            }
            base.InvokeAsync(this.onBeginAllCitiesDelegate, null, this.onEndAllCitiesDelegate, this.onAllCitiesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService.BeginFindStoresInCity(string cityName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFindStoresInCity(cityName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.StoresServiceReference.Store> Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService.EndFindStoresInCity(System.IAsyncResult result) {
            return base.Channel.EndFindStoresInCity(result);
        }
        
        private System.IAsyncResult OnBeginFindStoresInCity(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string cityName = ((string)(inValues[0]));
            return ((Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService)(this)).BeginFindStoresInCity(cityName, callback, asyncState);
        }
        
        private object[] OnEndFindStoresInCity(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.StoresServiceReference.Store> retVal = ((Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService)(this)).EndFindStoresInCity(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFindStoresInCityCompleted(object state) {
            if ((this.FindStoresInCityCompleted != null)) {
                System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.InvokeAsyncCompletedEventArgs)(state));
                this.FindStoresInCityCompleted(this, new Locator.Silverlight.Client.Models.StoresServiceReference.FindStoresInCityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FindStoresInCityAsync(string cityName) {
            this.FindStoresInCityAsync(cityName, null);
        }
        
        public void FindStoresInCityAsync(string cityName, object userState) {
            if ((this.onBeginFindStoresInCityDelegate == null)) {
                this.onBeginFindStoresInCityDelegate = new System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.BeginOperationDelegate(this.OnBeginFindStoresInCity);
            }
            if ((this.onEndFindStoresInCityDelegate == null)) {
                this.onEndFindStoresInCityDelegate = new System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.EndOperationDelegate(this.OnEndFindStoresInCity);
            }
            if ((this.onFindStoresInCityCompletedDelegate == null)) {
                this.onFindStoresInCityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindStoresInCityCompleted);
            }
            base.InvokeAsync(this.onBeginFindStoresInCityDelegate, new object[] {
                        cityName}, this.onEndFindStoresInCityDelegate, this.onFindStoresInCityCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService.BeginAddStoreForCurrentUser(int storeNumber, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddStoreForCurrentUser(storeNumber, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService.EndAddStoreForCurrentUser(System.IAsyncResult result) {
            base.Channel.EndAddStoreForCurrentUser(result);
        }
        
        private System.IAsyncResult OnBeginAddStoreForCurrentUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int storeNumber = ((int)(inValues[0]));
            return ((Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService)(this)).BeginAddStoreForCurrentUser(storeNumber, callback, asyncState);
        }
        
        private object[] OnEndAddStoreForCurrentUser(System.IAsyncResult result) {
            ((Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService)(this)).EndAddStoreForCurrentUser(result);
            return null;
        }
        
        private void OnAddStoreForCurrentUserCompleted(object state) {
            if ((this.AddStoreForCurrentUserCompleted != null)) {
                System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.InvokeAsyncCompletedEventArgs)(state));
                this.AddStoreForCurrentUserCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddStoreForCurrentUserAsync(int storeNumber) {
            this.AddStoreForCurrentUserAsync(storeNumber, null);
        }
        
        public void AddStoreForCurrentUserAsync(int storeNumber, object userState) {
            if ((this.onBeginAddStoreForCurrentUserDelegate == null)) {
                this.onBeginAddStoreForCurrentUserDelegate = new System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.BeginOperationDelegate(this.OnBeginAddStoreForCurrentUser);
            }
            if ((this.onEndAddStoreForCurrentUserDelegate == null)) {
                this.onEndAddStoreForCurrentUserDelegate = new System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.EndOperationDelegate(this.OnEndAddStoreForCurrentUser);
            }
            if ((this.onAddStoreForCurrentUserCompletedDelegate == null)) {
                this.onAddStoreForCurrentUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddStoreForCurrentUserCompleted);
            }
            base.InvokeAsync(this.onBeginAddStoreForCurrentUserDelegate, new object[] {
                        storeNumber}, this.onEndAddStoreForCurrentUserDelegate, this.onAddStoreForCurrentUserCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService.BeginDeleteStoreForCurrentUser(int storeNumber, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteStoreForCurrentUser(storeNumber, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService.EndDeleteStoreForCurrentUser(System.IAsyncResult result) {
            base.Channel.EndDeleteStoreForCurrentUser(result);
        }
        
        private System.IAsyncResult OnBeginDeleteStoreForCurrentUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int storeNumber = ((int)(inValues[0]));
            return ((Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService)(this)).BeginDeleteStoreForCurrentUser(storeNumber, callback, asyncState);
        }
        
        private object[] OnEndDeleteStoreForCurrentUser(System.IAsyncResult result) {
            ((Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService)(this)).EndDeleteStoreForCurrentUser(result);
            return null;
        }
        
        private void OnDeleteStoreForCurrentUserCompleted(object state) {
            if ((this.DeleteStoreForCurrentUserCompleted != null)) {
                System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteStoreForCurrentUserCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteStoreForCurrentUserAsync(int storeNumber) {
            this.DeleteStoreForCurrentUserAsync(storeNumber, null);
        }
        
        public void DeleteStoreForCurrentUserAsync(int storeNumber, object userState) {
            if ((this.onBeginDeleteStoreForCurrentUserDelegate == null)) {
                this.onBeginDeleteStoreForCurrentUserDelegate = new System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.BeginOperationDelegate(this.OnBeginDeleteStoreForCurrentUser);
            }
            if ((this.onEndDeleteStoreForCurrentUserDelegate == null)) {
                this.onEndDeleteStoreForCurrentUserDelegate = new System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.EndOperationDelegate(this.OnEndDeleteStoreForCurrentUser);
            }
            if ((this.onDeleteStoreForCurrentUserCompletedDelegate == null)) {
                this.onDeleteStoreForCurrentUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteStoreForCurrentUserCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteStoreForCurrentUserDelegate, new object[] {
                        storeNumber}, this.onEndDeleteStoreForCurrentUserDelegate, this.onDeleteStoreForCurrentUserCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService CreateChannel() {
            return new StoresServiceClientChannel(this);
        }
        
        System.ServiceModel.Description.ServiceEndpoint Locator.Silverlight.Client.Models.IHasEndpoint.Endpoint {
            get {
                return base.Endpoint;
            }
        }
        
        private class StoresServiceClientChannel : System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>.ChannelBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService>, Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService {
            
            public StoresServiceClientChannel(System.ServiceModel.ClientBase<Locator.Silverlight.Client.Models.StoresServiceReference.IStoresService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetPersonalLocationsForCurrentUser(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetPersonalLocationsForCurrentUser", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.StoresServiceReference.PersonalLocation> EndGetPersonalLocationsForCurrentUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.StoresServiceReference.PersonalLocation> _result = ((System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.StoresServiceReference.PersonalLocation>)(base.EndInvoke("GetPersonalLocationsForCurrentUser", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFindStoresByPostalCode(string postalCode, int radiusInKm, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = postalCode;
                _args[1] = radiusInKm;
                System.IAsyncResult _result = base.BeginInvoke("FindStoresByPostalCode", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.StoresServiceReference.Store> EndFindStoresByPostalCode(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.StoresServiceReference.Store> _result = ((System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.StoresServiceReference.Store>)(base.EndInvoke("FindStoresByPostalCode", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFindStoresByLatitudeAndLongitude(decimal latitude, decimal longitude, int radiusInKm, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = latitude;
                _args[1] = longitude;
                _args[2] = radiusInKm;
                System.IAsyncResult _result = base.BeginInvoke("FindStoresByLatitudeAndLongitude", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.StoresServiceReference.Store> EndFindStoresByLatitudeAndLongitude(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.StoresServiceReference.Store> _result = ((System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.StoresServiceReference.Store>)(base.EndInvoke("FindStoresByLatitudeAndLongitude", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFindStoresByPersonalLocation(int personalLocationId, int radiusInKm, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = personalLocationId;
                _args[1] = radiusInKm;
                System.IAsyncResult _result = base.BeginInvoke("FindStoresByPersonalLocation", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.StoresServiceReference.Store> EndFindStoresByPersonalLocation(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.StoresServiceReference.Store> _result = ((System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.StoresServiceReference.Store>)(base.EndInvoke("FindStoresByPersonalLocation", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetStoresForCurrentUser(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetStoresForCurrentUser", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.StoresServiceReference.Store> EndGetStoresForCurrentUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.StoresServiceReference.Store> _result = ((System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.StoresServiceReference.Store>)(base.EndInvoke("GetStoresForCurrentUser", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFindStoresNotUsedByCurrentUser(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FindStoresNotUsedByCurrentUser", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.StoresServiceReference.Store> EndFindStoresNotUsedByCurrentUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.StoresServiceReference.Store> _result = ((System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.StoresServiceReference.Store>)(base.EndInvoke("FindStoresNotUsedByCurrentUser", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginAllCities(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("AllCities", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<string> EndAllCities(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<string> _result = ((System.Collections.ObjectModel.ObservableCollection<string>)(base.EndInvoke("AllCities", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFindStoresInCity(string cityName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = cityName;
                System.IAsyncResult _result = base.BeginInvoke("FindStoresInCity", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.StoresServiceReference.Store> EndFindStoresInCity(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.StoresServiceReference.Store> _result = ((System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.StoresServiceReference.Store>)(base.EndInvoke("FindStoresInCity", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginAddStoreForCurrentUser(int storeNumber, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = storeNumber;
                System.IAsyncResult _result = base.BeginInvoke("AddStoreForCurrentUser", _args, callback, asyncState);
                return _result;
            }
            
            public void EndAddStoreForCurrentUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddStoreForCurrentUser", _args, result);
            }
            
            public System.IAsyncResult BeginDeleteStoreForCurrentUser(int storeNumber, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = storeNumber;
                System.IAsyncResult _result = base.BeginInvoke("DeleteStoreForCurrentUser", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteStoreForCurrentUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteStoreForCurrentUser", _args, result);
            }
        }
    }
}
