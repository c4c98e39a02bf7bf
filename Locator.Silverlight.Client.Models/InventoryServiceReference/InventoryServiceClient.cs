namespace Locator.Silverlight.Client.Models.InventoryServiceReference {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class InventoryServiceClient : System.ServiceModel.ClientBase<IInventoryService>, IInventoryServiceAsync, IHasEndpoint, IInventoryService {
        
        private System.ServiceModel.ClientBase<IInventoryService>.BeginOperationDelegate onBeginGetInventoriesWithRequestDelegate;
        
        private System.ServiceModel.ClientBase<IInventoryService>.EndOperationDelegate onEndGetInventoriesWithRequestDelegate;
        
        private System.Threading.SendOrPostCallback onGetInventoriesWithRequestCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IInventoryService>.BeginOperationDelegate onBeginGetStoresForCurrentUserDelegate;
        
        private System.ServiceModel.ClientBase<IInventoryService>.EndOperationDelegate onEndGetStoresForCurrentUserDelegate;
        
        private System.Threading.SendOrPostCallback onGetStoresForCurrentUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IInventoryService>.BeginOperationDelegate onBeginGetProductsForCurrentUserDelegate;
        
        private System.ServiceModel.ClientBase<IInventoryService>.EndOperationDelegate onEndGetProductsForCurrentUserDelegate;
        
        private System.Threading.SendOrPostCallback onGetProductsForCurrentUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IInventoryService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<IInventoryService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IInventoryService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<IInventoryService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public event System.EventHandler<GetInventoriesWithRequestCompletedEventArgs> GetInventoriesWithRequestCompleted;
        
        public event System.EventHandler<GetStoresForCurrentUserCompletedEventArgs> GetStoresForCurrentUserCompleted;
        
        public event System.EventHandler<GetProductsForCurrentUserCompletedEventArgs> GetProductsForCurrentUserCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        public InventoryServiceClient() {
        }
        
        public InventoryServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public InventoryServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public InventoryServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public InventoryServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieContainerBindingElement.");
                }
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IInventoryService.BeginGetInventoriesWithRequest(Locator.Silverlight.Client.Models.InventoryServiceReference.InventoryRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInventoriesWithRequest(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.InventoryServiceReference.StoreWithInventory> IInventoryService.EndGetInventoriesWithRequest(System.IAsyncResult result) {
            return base.Channel.EndGetInventoriesWithRequest(result);
        }
        
        private System.IAsyncResult OnBeginGetInventoriesWithRequest(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Locator.Silverlight.Client.Models.InventoryServiceReference.InventoryRequest request = ((Locator.Silverlight.Client.Models.InventoryServiceReference.InventoryRequest)(inValues[0]));
            return ((IInventoryService)(this)).BeginGetInventoriesWithRequest(request, callback, asyncState);
        }
        
        private object[] OnEndGetInventoriesWithRequest(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.InventoryServiceReference.StoreWithInventory> retVal = ((IInventoryService)(this)).EndGetInventoriesWithRequest(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInventoriesWithRequestCompleted(object state) {
            if ((this.GetInventoriesWithRequestCompleted != null)) {
                System.ServiceModel.ClientBase<IInventoryService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IInventoryService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInventoriesWithRequestCompleted(this, new GetInventoriesWithRequestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInventoriesWithRequestAsync(Locator.Silverlight.Client.Models.InventoryServiceReference.InventoryRequest request) {
            this.GetInventoriesWithRequestAsync(request, null);
        }
        
        public void GetInventoriesWithRequestAsync(Locator.Silverlight.Client.Models.InventoryServiceReference.InventoryRequest request, object userState) {
            if ((this.onBeginGetInventoriesWithRequestDelegate == null)) {
                this.onBeginGetInventoriesWithRequestDelegate = new System.ServiceModel.ClientBase<IInventoryService>.BeginOperationDelegate(this.OnBeginGetInventoriesWithRequest);
            }
            if ((this.onEndGetInventoriesWithRequestDelegate == null)) {
                this.onEndGetInventoriesWithRequestDelegate = new System.ServiceModel.ClientBase<IInventoryService>.EndOperationDelegate(this.OnEndGetInventoriesWithRequest);
            }
            if ((this.onGetInventoriesWithRequestCompletedDelegate == null)) {
                this.onGetInventoriesWithRequestCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInventoriesWithRequestCompleted);
            }
            base.InvokeAsync(this.onBeginGetInventoriesWithRequestDelegate, new object[] {
                        request}, this.onEndGetInventoriesWithRequestDelegate, this.onGetInventoriesWithRequestCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IInventoryService.BeginGetStoresForCurrentUser(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetStoresForCurrentUser(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.InventoryServiceReference.Store> IInventoryService.EndGetStoresForCurrentUser(System.IAsyncResult result) {
            return base.Channel.EndGetStoresForCurrentUser(result);
        }
        
        private System.IAsyncResult OnBeginGetStoresForCurrentUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IInventoryService)(this)).BeginGetStoresForCurrentUser(callback, asyncState);
        }
        
        private object[] OnEndGetStoresForCurrentUser(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.InventoryServiceReference.Store> retVal = ((IInventoryService)(this)).EndGetStoresForCurrentUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetStoresForCurrentUserCompleted(object state) {
            if ((this.GetStoresForCurrentUserCompleted != null)) {
                System.ServiceModel.ClientBase<IInventoryService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IInventoryService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetStoresForCurrentUserCompleted(this, new GetStoresForCurrentUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetStoresForCurrentUserAsync() {
            this.GetStoresForCurrentUserAsync(null);
        }
        
        public void GetStoresForCurrentUserAsync(object userState) {
            if ((this.onBeginGetStoresForCurrentUserDelegate == null)) {
                this.onBeginGetStoresForCurrentUserDelegate = new System.ServiceModel.ClientBase<IInventoryService>.BeginOperationDelegate(this.OnBeginGetStoresForCurrentUser);
            }
            if ((this.onEndGetStoresForCurrentUserDelegate == null)) {
                this.onEndGetStoresForCurrentUserDelegate = new System.ServiceModel.ClientBase<IInventoryService>.EndOperationDelegate(this.OnEndGetStoresForCurrentUser);
            }
            if ((this.onGetStoresForCurrentUserCompletedDelegate == null)) {
                this.onGetStoresForCurrentUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetStoresForCurrentUserCompleted);
            }
            base.InvokeAsync(this.onBeginGetStoresForCurrentUserDelegate, null, this.onEndGetStoresForCurrentUserDelegate, this.onGetStoresForCurrentUserCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IInventoryService.BeginGetProductsForCurrentUser(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProductsForCurrentUser(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.InventoryServiceReference.ProductListItem> IInventoryService.EndGetProductsForCurrentUser(System.IAsyncResult result) {
            return base.Channel.EndGetProductsForCurrentUser(result);
        }
        
        private System.IAsyncResult OnBeginGetProductsForCurrentUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IInventoryService)(this)).BeginGetProductsForCurrentUser(callback, asyncState);
        }
        
        private object[] OnEndGetProductsForCurrentUser(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.InventoryServiceReference.ProductListItem> retVal = ((IInventoryService)(this)).EndGetProductsForCurrentUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetProductsForCurrentUserCompleted(object state) {
            if ((this.GetProductsForCurrentUserCompleted != null)) {
                System.ServiceModel.ClientBase<IInventoryService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IInventoryService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetProductsForCurrentUserCompleted(this, new GetProductsForCurrentUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetProductsForCurrentUserAsync() {
            this.GetProductsForCurrentUserAsync(null);
        }
        
        public void GetProductsForCurrentUserAsync(object userState) {
            if ((this.onBeginGetProductsForCurrentUserDelegate == null)) {
                this.onBeginGetProductsForCurrentUserDelegate = new System.ServiceModel.ClientBase<IInventoryService>.BeginOperationDelegate(this.OnBeginGetProductsForCurrentUser);
            }
            if ((this.onEndGetProductsForCurrentUserDelegate == null)) {
                this.onEndGetProductsForCurrentUserDelegate = new System.ServiceModel.ClientBase<IInventoryService>.EndOperationDelegate(this.OnEndGetProductsForCurrentUser);
            }
            if ((this.onGetProductsForCurrentUserCompletedDelegate == null)) {
                this.onGetProductsForCurrentUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProductsForCurrentUserCompleted);
            }
            base.InvokeAsync(this.onBeginGetProductsForCurrentUserDelegate, null, this.onEndGetProductsForCurrentUserDelegate, this.onGetProductsForCurrentUserCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<IInventoryService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IInventoryService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<IInventoryService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<IInventoryService>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<IInventoryService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IInventoryService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<IInventoryService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<IInventoryService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override IInventoryService CreateChannel() {
            return new InventoryServiceClientChannel(this);
        }
        
        System.ServiceModel.Description.ServiceEndpoint IHasEndpoint.Endpoint {
            get {
                return base.Endpoint;
            }
        }
        
        private class InventoryServiceClientChannel : System.ServiceModel.ClientBase<IInventoryService>.ChannelBase<IInventoryService>, IInventoryService {
            
            public InventoryServiceClientChannel(System.ServiceModel.ClientBase<IInventoryService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetInventoriesWithRequest(Locator.Silverlight.Client.Models.InventoryServiceReference.InventoryRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetInventoriesWithRequest", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.InventoryServiceReference.StoreWithInventory> EndGetInventoriesWithRequest(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.InventoryServiceReference.StoreWithInventory> _result = ((System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.InventoryServiceReference.StoreWithInventory>)(base.EndInvoke("GetInventoriesWithRequest", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetStoresForCurrentUser(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetStoresForCurrentUser", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.InventoryServiceReference.Store> EndGetStoresForCurrentUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.InventoryServiceReference.Store> _result = ((System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.InventoryServiceReference.Store>)(base.EndInvoke("GetStoresForCurrentUser", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetProductsForCurrentUser(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetProductsForCurrentUser", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.InventoryServiceReference.ProductListItem> EndGetProductsForCurrentUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.InventoryServiceReference.ProductListItem> _result = ((System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.InventoryServiceReference.ProductListItem>)(base.EndInvoke("GetProductsForCurrentUser", _args, result)));
                return _result;
            }
        }
    }
}
