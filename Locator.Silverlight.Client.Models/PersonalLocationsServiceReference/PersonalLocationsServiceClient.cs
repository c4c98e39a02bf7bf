namespace Locator.Silverlight.Client.Models.PersonalLocationsServiceReference {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class PersonalLocationsServiceClient : System.ServiceModel.ClientBase<IPersonalLocationsService>, IPersonalLocationsServiceAsync, IHasEndpoint, IPersonalLocationsService {
        
        private System.ServiceModel.ClientBase<IPersonalLocationsService>.BeginOperationDelegate onBeginGetPersonalLocationsForCurrentUserDelegate;
        
        private System.ServiceModel.ClientBase<IPersonalLocationsService>.EndOperationDelegate onEndGetPersonalLocationsForCurrentUserDelegate;
        
        private System.Threading.SendOrPostCallback onGetPersonalLocationsForCurrentUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPersonalLocationsService>.BeginOperationDelegate onBeginGetPersonalLocationForCurrentUserDelegate;
        
        private System.ServiceModel.ClientBase<IPersonalLocationsService>.EndOperationDelegate onEndGetPersonalLocationForCurrentUserDelegate;
        
        private System.Threading.SendOrPostCallback onGetPersonalLocationForCurrentUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPersonalLocationsService>.BeginOperationDelegate onBeginAddPersonalLocationForCurrentUserDelegate;
        
        private System.ServiceModel.ClientBase<IPersonalLocationsService>.EndOperationDelegate onEndAddPersonalLocationForCurrentUserDelegate;
        
        private System.Threading.SendOrPostCallback onAddPersonalLocationForCurrentUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPersonalLocationsService>.BeginOperationDelegate onBeginDeletePersonalLocationForCurrentUserDelegate;
        
        private System.ServiceModel.ClientBase<IPersonalLocationsService>.EndOperationDelegate onEndDeletePersonalLocationForCurrentUserDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePersonalLocationForCurrentUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPersonalLocationsService>.BeginOperationDelegate onBeginSearchByPostalCodeDelegate;
        
        private System.ServiceModel.ClientBase<IPersonalLocationsService>.EndOperationDelegate onEndSearchByPostalCodeDelegate;
        
        private System.Threading.SendOrPostCallback onSearchByPostalCodeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPersonalLocationsService>.BeginOperationDelegate onBeginSearchByAddressDelegate;
        
        private System.ServiceModel.ClientBase<IPersonalLocationsService>.EndOperationDelegate onEndSearchByAddressDelegate;
        
        private System.Threading.SendOrPostCallback onSearchByAddressCompletedDelegate;
        
        public event System.EventHandler<GetPersonalLocationsForCurrentUserCompletedEventArgs> GetPersonalLocationsForCurrentUserCompleted;
        
        public event System.EventHandler<GetPersonalLocationForCurrentUserCompletedEventArgs> GetPersonalLocationForCurrentUserCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AddPersonalLocationForCurrentUserCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeletePersonalLocationForCurrentUserCompleted;
        
        public event System.EventHandler<SearchByPostalCodeCompletedEventArgs> SearchByPostalCodeCompleted;
        
        public event System.EventHandler<SearchByAddressCompletedEventArgs> SearchByAddressCompleted;
        
        public PersonalLocationsServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPersonalLocationsService.BeginGetPersonalLocationsForCurrentUser(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPersonalLocationsForCurrentUser(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.PersonalLocationsServiceReference.PersonalLocation> IPersonalLocationsService.EndGetPersonalLocationsForCurrentUser(System.IAsyncResult result) {
            return base.Channel.EndGetPersonalLocationsForCurrentUser(result);
        }
        
        private System.IAsyncResult OnBeginGetPersonalLocationsForCurrentUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IPersonalLocationsService)(this)).BeginGetPersonalLocationsForCurrentUser(callback, asyncState);
        }
        
        private object[] OnEndGetPersonalLocationsForCurrentUser(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.PersonalLocationsServiceReference.PersonalLocation> retVal = ((IPersonalLocationsService)(this)).EndGetPersonalLocationsForCurrentUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPersonalLocationsForCurrentUserCompleted(object state) {
            if ((this.GetPersonalLocationsForCurrentUserCompleted != null)) {
                System.ServiceModel.ClientBase<IPersonalLocationsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPersonalLocationsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPersonalLocationsForCurrentUserCompleted(this, new GetPersonalLocationsForCurrentUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPersonalLocationsForCurrentUserAsync() {
            if ((this.onBeginGetPersonalLocationsForCurrentUserDelegate == null)) {
                this.onBeginGetPersonalLocationsForCurrentUserDelegate = new System.ServiceModel.ClientBase<IPersonalLocationsService>.BeginOperationDelegate(this.OnBeginGetPersonalLocationsForCurrentUser);
            }
            if ((this.onEndGetPersonalLocationsForCurrentUserDelegate == null)) {
                this.onEndGetPersonalLocationsForCurrentUserDelegate = new System.ServiceModel.ClientBase<IPersonalLocationsService>.EndOperationDelegate(this.OnEndGetPersonalLocationsForCurrentUser);
            }
            if ((this.onGetPersonalLocationsForCurrentUserCompletedDelegate == null)) {
                this.onGetPersonalLocationsForCurrentUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPersonalLocationsForCurrentUserCompleted);
            }
            base.InvokeAsync(this.onBeginGetPersonalLocationsForCurrentUserDelegate, null, this.onEndGetPersonalLocationsForCurrentUserDelegate, this.onGetPersonalLocationsForCurrentUserCompletedDelegate, null);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPersonalLocationsService.BeginGetPersonalLocationForCurrentUser(int ID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPersonalLocationForCurrentUser(ID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Locator.Silverlight.Client.Models.PersonalLocationsServiceReference.PersonalLocation IPersonalLocationsService.EndGetPersonalLocationForCurrentUser(System.IAsyncResult result) {
            return base.Channel.EndGetPersonalLocationForCurrentUser(result);
        }
        
        private System.IAsyncResult OnBeginGetPersonalLocationForCurrentUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int ID = ((int)(inValues[0]));
            return ((IPersonalLocationsService)(this)).BeginGetPersonalLocationForCurrentUser(ID, callback, asyncState);
        }
        
        private object[] OnEndGetPersonalLocationForCurrentUser(System.IAsyncResult result) {
            Locator.Silverlight.Client.Models.PersonalLocationsServiceReference.PersonalLocation retVal = ((IPersonalLocationsService)(this)).EndGetPersonalLocationForCurrentUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPersonalLocationForCurrentUserCompleted(object state) {
            if ((this.GetPersonalLocationForCurrentUserCompleted != null)) {
                System.ServiceModel.ClientBase<IPersonalLocationsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPersonalLocationsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPersonalLocationForCurrentUserCompleted(this, new GetPersonalLocationForCurrentUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPersonalLocationForCurrentUserAsync(int ID) {
            if ((this.onBeginGetPersonalLocationForCurrentUserDelegate == null)) {
                this.onBeginGetPersonalLocationForCurrentUserDelegate = new System.ServiceModel.ClientBase<IPersonalLocationsService>.BeginOperationDelegate(this.OnBeginGetPersonalLocationForCurrentUser);
            }
            if ((this.onEndGetPersonalLocationForCurrentUserDelegate == null)) {
                this.onEndGetPersonalLocationForCurrentUserDelegate = new System.ServiceModel.ClientBase<IPersonalLocationsService>.EndOperationDelegate(this.OnEndGetPersonalLocationForCurrentUser);
            }
            if ((this.onGetPersonalLocationForCurrentUserCompletedDelegate == null)) {
                this.onGetPersonalLocationForCurrentUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPersonalLocationForCurrentUserCompleted);
            }
            base.InvokeAsync(this.onBeginGetPersonalLocationForCurrentUserDelegate, new object[] {
                        ID}, this.onEndGetPersonalLocationForCurrentUserDelegate, this.onGetPersonalLocationForCurrentUserCompletedDelegate, null);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPersonalLocationsService.BeginAddPersonalLocationForCurrentUser(string description, double latitude, double longitude, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddPersonalLocationForCurrentUser(description, latitude, longitude, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IPersonalLocationsService.EndAddPersonalLocationForCurrentUser(System.IAsyncResult result) {
            base.Channel.EndAddPersonalLocationForCurrentUser(result);
        }
        
        private System.IAsyncResult OnBeginAddPersonalLocationForCurrentUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string description = ((string)(inValues[0]));
            double latitude = ((double)(inValues[1]));
            double longitude = ((double)(inValues[2]));
            return ((IPersonalLocationsService)(this)).BeginAddPersonalLocationForCurrentUser(description, latitude, longitude, callback, asyncState);
        }
        
        private object[] OnEndAddPersonalLocationForCurrentUser(System.IAsyncResult result) {
            ((IPersonalLocationsService)(this)).EndAddPersonalLocationForCurrentUser(result);
            return null;
        }
        
        private void OnAddPersonalLocationForCurrentUserCompleted(object state) {
            if ((this.AddPersonalLocationForCurrentUserCompleted != null)) {
                System.ServiceModel.ClientBase<IPersonalLocationsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPersonalLocationsService>.InvokeAsyncCompletedEventArgs)(state));
                this.AddPersonalLocationForCurrentUserCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddPersonalLocationForCurrentUserAsync(string description, double latitude, double longitude) {
            if ((this.onBeginAddPersonalLocationForCurrentUserDelegate == null)) {
                this.onBeginAddPersonalLocationForCurrentUserDelegate = new System.ServiceModel.ClientBase<IPersonalLocationsService>.BeginOperationDelegate(this.OnBeginAddPersonalLocationForCurrentUser);
            }
            if ((this.onEndAddPersonalLocationForCurrentUserDelegate == null)) {
                this.onEndAddPersonalLocationForCurrentUserDelegate = new System.ServiceModel.ClientBase<IPersonalLocationsService>.EndOperationDelegate(this.OnEndAddPersonalLocationForCurrentUser);
            }
            if ((this.onAddPersonalLocationForCurrentUserCompletedDelegate == null)) {
                this.onAddPersonalLocationForCurrentUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddPersonalLocationForCurrentUserCompleted);
            }
            base.InvokeAsync(this.onBeginAddPersonalLocationForCurrentUserDelegate, new object[] {
                        description, latitude, longitude}, this.onEndAddPersonalLocationForCurrentUserDelegate, this.onAddPersonalLocationForCurrentUserCompletedDelegate, null);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPersonalLocationsService.BeginDeletePersonalLocationForCurrentUser(int personalLocationId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePersonalLocationForCurrentUser(personalLocationId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IPersonalLocationsService.EndDeletePersonalLocationForCurrentUser(System.IAsyncResult result) {
            base.Channel.EndDeletePersonalLocationForCurrentUser(result);
        }
        
        private System.IAsyncResult OnBeginDeletePersonalLocationForCurrentUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int personalLocationId = ((int)(inValues[0]));
            return ((IPersonalLocationsService)(this)).BeginDeletePersonalLocationForCurrentUser(personalLocationId, callback, asyncState);
        }
        
        private object[] OnEndDeletePersonalLocationForCurrentUser(System.IAsyncResult result) {
            ((IPersonalLocationsService)(this)).EndDeletePersonalLocationForCurrentUser(result);
            return null;
        }
        
        private void OnDeletePersonalLocationForCurrentUserCompleted(object state) {
            if ((this.DeletePersonalLocationForCurrentUserCompleted != null)) {
                System.ServiceModel.ClientBase<IPersonalLocationsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPersonalLocationsService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeletePersonalLocationForCurrentUserCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeletePersonalLocationForCurrentUserAsync(int personalLocationId) {
            if ((this.onBeginDeletePersonalLocationForCurrentUserDelegate == null)) {
                this.onBeginDeletePersonalLocationForCurrentUserDelegate = new System.ServiceModel.ClientBase<IPersonalLocationsService>.BeginOperationDelegate(this.OnBeginDeletePersonalLocationForCurrentUser);
            }
            if ((this.onEndDeletePersonalLocationForCurrentUserDelegate == null)) {
                this.onEndDeletePersonalLocationForCurrentUserDelegate = new System.ServiceModel.ClientBase<IPersonalLocationsService>.EndOperationDelegate(this.OnEndDeletePersonalLocationForCurrentUser);
            }
            if ((this.onDeletePersonalLocationForCurrentUserCompletedDelegate == null)) {
                this.onDeletePersonalLocationForCurrentUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePersonalLocationForCurrentUserCompleted);
            }
            base.InvokeAsync(this.onBeginDeletePersonalLocationForCurrentUserDelegate, new object[] {
                        personalLocationId}, this.onEndDeletePersonalLocationForCurrentUserDelegate, this.onDeletePersonalLocationForCurrentUserCompletedDelegate, null);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPersonalLocationsService.BeginSearchByPostalCode(string postalCode, string country, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchByPostalCode(postalCode, country, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Locator.Silverlight.Client.Models.PersonalLocationsServiceReference.Location IPersonalLocationsService.EndSearchByPostalCode(System.IAsyncResult result) {
            return base.Channel.EndSearchByPostalCode(result);
        }
        
        private System.IAsyncResult OnBeginSearchByPostalCode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string postalCode = ((string)(inValues[0]));
            string country = ((string)(inValues[1]));
            return ((IPersonalLocationsService)(this)).BeginSearchByPostalCode(postalCode, country, callback, asyncState);
        }
        
        private object[] OnEndSearchByPostalCode(System.IAsyncResult result) {
            Locator.Silverlight.Client.Models.PersonalLocationsServiceReference.Location retVal = ((IPersonalLocationsService)(this)).EndSearchByPostalCode(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSearchByPostalCodeCompleted(object state) {
            if ((this.SearchByPostalCodeCompleted != null)) {
                System.ServiceModel.ClientBase<IPersonalLocationsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPersonalLocationsService>.InvokeAsyncCompletedEventArgs)(state));
                this.SearchByPostalCodeCompleted(this, new SearchByPostalCodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SearchByPostalCodeAsync(string postalCode, string country) {
            if ((this.onBeginSearchByPostalCodeDelegate == null)) {
                this.onBeginSearchByPostalCodeDelegate = new System.ServiceModel.ClientBase<IPersonalLocationsService>.BeginOperationDelegate(this.OnBeginSearchByPostalCode);
            }
            if ((this.onEndSearchByPostalCodeDelegate == null)) {
                this.onEndSearchByPostalCodeDelegate = new System.ServiceModel.ClientBase<IPersonalLocationsService>.EndOperationDelegate(this.OnEndSearchByPostalCode);
            }
            if ((this.onSearchByPostalCodeCompletedDelegate == null)) {
                this.onSearchByPostalCodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchByPostalCodeCompleted);
            }
            base.InvokeAsync(this.onBeginSearchByPostalCodeDelegate, new object[] {
                        postalCode, country}, this.onEndSearchByPostalCodeDelegate, this.onSearchByPostalCodeCompletedDelegate, null);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IPersonalLocationsService.BeginSearchByAddress(string streetAddress, string country, string province, string city, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchByAddress(streetAddress, country, province, city, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Locator.Silverlight.Client.Models.PersonalLocationsServiceReference.Location IPersonalLocationsService.EndSearchByAddress(System.IAsyncResult result) {
            return base.Channel.EndSearchByAddress(result);
        }
        
        private System.IAsyncResult OnBeginSearchByAddress(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string streetAddress = ((string)(inValues[0]));
            string country = ((string)(inValues[1]));
            string province = ((string)(inValues[2]));
            string city = ((string)(inValues[3]));
            return ((IPersonalLocationsService)(this)).BeginSearchByAddress(streetAddress, country, province, city, callback, asyncState);
        }
        
        private object[] OnEndSearchByAddress(System.IAsyncResult result) {
            Locator.Silverlight.Client.Models.PersonalLocationsServiceReference.Location retVal = ((IPersonalLocationsService)(this)).EndSearchByAddress(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSearchByAddressCompleted(object state) {
            if ((this.SearchByAddressCompleted != null)) {
                System.ServiceModel.ClientBase<IPersonalLocationsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPersonalLocationsService>.InvokeAsyncCompletedEventArgs)(state));
                this.SearchByAddressCompleted(this, new SearchByAddressCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SearchByAddressAsync(string streetAddress, string country, string province, string city) {
            if ((this.onBeginSearchByAddressDelegate == null)) {
                this.onBeginSearchByAddressDelegate = new System.ServiceModel.ClientBase<IPersonalLocationsService>.BeginOperationDelegate(this.OnBeginSearchByAddress);
            }
            if ((this.onEndSearchByAddressDelegate == null)) {
                this.onEndSearchByAddressDelegate = new System.ServiceModel.ClientBase<IPersonalLocationsService>.EndOperationDelegate(this.OnEndSearchByAddress);
            }
            if ((this.onSearchByAddressCompletedDelegate == null)) {
                this.onSearchByAddressCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchByAddressCompleted);
            }
            base.InvokeAsync(this.onBeginSearchByAddressDelegate, new object[] {
                        streetAddress, country, province, city}, this.onEndSearchByAddressDelegate, this.onSearchByAddressCompletedDelegate, null);
        }
        
        protected override IPersonalLocationsService CreateChannel() {
            return new PersonalLocationsServiceClientChannel(this);
        }
        
        System.ServiceModel.Description.ServiceEndpoint IHasEndpoint.Endpoint {
            get {
                return base.Endpoint;
            }
        }
        
        private class PersonalLocationsServiceClientChannel : System.ServiceModel.ClientBase<IPersonalLocationsService>.ChannelBase<IPersonalLocationsService>, IPersonalLocationsService {
            
            public PersonalLocationsServiceClientChannel(System.ServiceModel.ClientBase<IPersonalLocationsService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetPersonalLocationsForCurrentUser(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetPersonalLocationsForCurrentUser", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.PersonalLocationsServiceReference.PersonalLocation> EndGetPersonalLocationsForCurrentUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.PersonalLocationsServiceReference.PersonalLocation> _result = ((System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.PersonalLocationsServiceReference.PersonalLocation>)(base.EndInvoke("GetPersonalLocationsForCurrentUser", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetPersonalLocationForCurrentUser(int ID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ID;
                System.IAsyncResult _result = base.BeginInvoke("GetPersonalLocationForCurrentUser", _args, callback, asyncState);
                return _result;
            }
            
            public Locator.Silverlight.Client.Models.PersonalLocationsServiceReference.PersonalLocation EndGetPersonalLocationForCurrentUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                Locator.Silverlight.Client.Models.PersonalLocationsServiceReference.PersonalLocation _result = ((Locator.Silverlight.Client.Models.PersonalLocationsServiceReference.PersonalLocation)(base.EndInvoke("GetPersonalLocationForCurrentUser", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginAddPersonalLocationForCurrentUser(string description, double latitude, double longitude, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = description;
                _args[1] = latitude;
                _args[2] = longitude;
                System.IAsyncResult _result = base.BeginInvoke("AddPersonalLocationForCurrentUser", _args, callback, asyncState);
                return _result;
            }
            
            public void EndAddPersonalLocationForCurrentUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddPersonalLocationForCurrentUser", _args, result);
            }
            
            public System.IAsyncResult BeginDeletePersonalLocationForCurrentUser(int personalLocationId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = personalLocationId;
                System.IAsyncResult _result = base.BeginInvoke("DeletePersonalLocationForCurrentUser", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeletePersonalLocationForCurrentUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeletePersonalLocationForCurrentUser", _args, result);
            }
            
            public System.IAsyncResult BeginSearchByPostalCode(string postalCode, string country, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = postalCode;
                _args[1] = country;
                System.IAsyncResult _result = base.BeginInvoke("SearchByPostalCode", _args, callback, asyncState);
                return _result;
            }
            
            public Locator.Silverlight.Client.Models.PersonalLocationsServiceReference.Location EndSearchByPostalCode(System.IAsyncResult result) {
                object[] _args = new object[0];
                Locator.Silverlight.Client.Models.PersonalLocationsServiceReference.Location _result = ((Locator.Silverlight.Client.Models.PersonalLocationsServiceReference.Location)(base.EndInvoke("SearchByPostalCode", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSearchByAddress(string streetAddress, string country, string province, string city, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = streetAddress;
                _args[1] = country;
                _args[2] = province;
                _args[3] = city;
                System.IAsyncResult _result = base.BeginInvoke("SearchByAddress", _args, callback, asyncState);
                return _result;
            }
            
            public Locator.Silverlight.Client.Models.PersonalLocationsServiceReference.Location EndSearchByAddress(System.IAsyncResult result) {
                object[] _args = new object[0];
                Locator.Silverlight.Client.Models.PersonalLocationsServiceReference.Location _result = ((Locator.Silverlight.Client.Models.PersonalLocationsServiceReference.Location)(base.EndInvoke("SearchByAddress", _args, result)));
                return _result;
            }
        }
    }
}
