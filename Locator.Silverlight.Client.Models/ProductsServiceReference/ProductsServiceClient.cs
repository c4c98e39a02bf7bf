namespace Locator.Silverlight.Client.Models.ProductsServiceReference {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ProductsServiceClient : System.ServiceModel.ClientBase<IProductsService>, IProductsServiceAsync, IHasEndpoint, IProductsService {
        
        private System.ServiceModel.ClientBase<IProductsService>.BeginOperationDelegate onBeginGetAllSubstancesDelegate;
        
        private System.ServiceModel.ClientBase<IProductsService>.EndOperationDelegate onEndGetAllSubstancesDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllSubstancesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IProductsService>.BeginOperationDelegate onBeginGetProductsForCurrentUserDelegate;
        
        private System.ServiceModel.ClientBase<IProductsService>.EndOperationDelegate onEndGetProductsForCurrentUserDelegate;
        
        private System.Threading.SendOrPostCallback onGetProductsForCurrentUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IProductsService>.BeginOperationDelegate onBeginGetAllProductsDelegate;
        
        private System.ServiceModel.ClientBase<IProductsService>.EndOperationDelegate onEndGetAllProductsDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllProductsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IProductsService>.BeginOperationDelegate onBeginFindProductsContainingNameDelegate;
        
        private System.ServiceModel.ClientBase<IProductsService>.EndOperationDelegate onEndFindProductsContainingNameDelegate;
        
        private System.Threading.SendOrPostCallback onFindProductsContainingNameCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IProductsService>.BeginOperationDelegate onBeginAddProductForCurrentUserDelegate;
        
        private System.ServiceModel.ClientBase<IProductsService>.EndOperationDelegate onEndAddProductForCurrentUserDelegate;
        
        private System.Threading.SendOrPostCallback onAddProductForCurrentUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IProductsService>.BeginOperationDelegate onBeginDeleteProductForCurrentUserDelegate;
        
        private System.ServiceModel.ClientBase<IProductsService>.EndOperationDelegate onEndDeleteProductForCurrentUserDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteProductForCurrentUserCompletedDelegate;
        
        public event System.EventHandler<GetAllSubstancesCompletedEventArgs> GetAllSubstancesCompleted;
        
        public event System.EventHandler<GetProductsForCurrentUserCompletedEventArgs> GetProductsForCurrentUserCompleted;
        
        public event System.EventHandler<GetAllProductsCompletedEventArgs> GetAllProductsCompleted;
        
        public event System.EventHandler<FindProductsContainingNameCompletedEventArgs> FindProductsContainingNameCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AddProductForCurrentUserCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteProductForCurrentUserCompleted;
        
        public ProductsServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IProductsService.BeginGetAllSubstances(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllSubstances(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.ProductsServiceReference.Substance> IProductsService.EndGetAllSubstances(System.IAsyncResult result) {
            return base.Channel.EndGetAllSubstances(result);
        }
        
        private System.IAsyncResult OnBeginGetAllSubstances(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IProductsService)(this)).BeginGetAllSubstances(callback, asyncState);
        }
        
        private object[] OnEndGetAllSubstances(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.ProductsServiceReference.Substance> retVal = ((IProductsService)(this)).EndGetAllSubstances(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllSubstancesCompleted(object state) {
            if ((this.GetAllSubstancesCompleted != null)) {
                System.ServiceModel.ClientBase<IProductsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IProductsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllSubstancesCompleted(this, new GetAllSubstancesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllSubstancesAsync() {
            if ((this.onBeginGetAllSubstancesDelegate == null)) {
                this.onBeginGetAllSubstancesDelegate = new System.ServiceModel.ClientBase<IProductsService>.BeginOperationDelegate(this.OnBeginGetAllSubstances);
            }
            if ((this.onEndGetAllSubstancesDelegate == null)) {
                this.onEndGetAllSubstancesDelegate = new System.ServiceModel.ClientBase<IProductsService>.EndOperationDelegate(this.OnEndGetAllSubstances);
            }
            if ((this.onGetAllSubstancesCompletedDelegate == null)) {
                this.onGetAllSubstancesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllSubstancesCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllSubstancesDelegate, null, this.onEndGetAllSubstancesDelegate, this.onGetAllSubstancesCompletedDelegate, null);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IProductsService.BeginGetProductsForCurrentUser(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProductsForCurrentUser(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.ProductsServiceReference.UserProduct> IProductsService.EndGetProductsForCurrentUser(System.IAsyncResult result) {
            return base.Channel.EndGetProductsForCurrentUser(result);
        }
        
        private System.IAsyncResult OnBeginGetProductsForCurrentUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IProductsService)(this)).BeginGetProductsForCurrentUser(callback, asyncState);
        }
        
        private object[] OnEndGetProductsForCurrentUser(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.ProductsServiceReference.UserProduct> retVal = ((IProductsService)(this)).EndGetProductsForCurrentUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetProductsForCurrentUserCompleted(object state) {
            if ((this.GetProductsForCurrentUserCompleted != null)) {
                System.ServiceModel.ClientBase<IProductsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IProductsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetProductsForCurrentUserCompleted(this, new GetProductsForCurrentUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetProductsForCurrentUserAsync() {
            if ((this.onBeginGetProductsForCurrentUserDelegate == null)) {
                this.onBeginGetProductsForCurrentUserDelegate = new System.ServiceModel.ClientBase<IProductsService>.BeginOperationDelegate(this.OnBeginGetProductsForCurrentUser);
            }
            if ((this.onEndGetProductsForCurrentUserDelegate == null)) {
                this.onEndGetProductsForCurrentUserDelegate = new System.ServiceModel.ClientBase<IProductsService>.EndOperationDelegate(this.OnEndGetProductsForCurrentUser);
            }
            if ((this.onGetProductsForCurrentUserCompletedDelegate == null)) {
                this.onGetProductsForCurrentUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProductsForCurrentUserCompleted);
            }
            base.InvokeAsync(this.onBeginGetProductsForCurrentUserDelegate, null, this.onEndGetProductsForCurrentUserDelegate, this.onGetProductsForCurrentUserCompletedDelegate, null);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IProductsService.BeginGetAllProducts(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllProducts(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.ProductsServiceReference.Product> IProductsService.EndGetAllProducts(System.IAsyncResult result) {
            return base.Channel.EndGetAllProducts(result);
        }
        
        private System.IAsyncResult OnBeginGetAllProducts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IProductsService)(this)).BeginGetAllProducts(callback, asyncState);
        }
        
        private object[] OnEndGetAllProducts(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.ProductsServiceReference.Product> retVal = ((IProductsService)(this)).EndGetAllProducts(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllProductsCompleted(object state) {
            if ((this.GetAllProductsCompleted != null)) {
                System.ServiceModel.ClientBase<IProductsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IProductsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllProductsCompleted(this, new GetAllProductsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllProductsAsync() {
            if ((this.onBeginGetAllProductsDelegate == null)) {
                this.onBeginGetAllProductsDelegate = new System.ServiceModel.ClientBase<IProductsService>.BeginOperationDelegate(this.OnBeginGetAllProducts);
            }
            if ((this.onEndGetAllProductsDelegate == null)) {
                this.onEndGetAllProductsDelegate = new System.ServiceModel.ClientBase<IProductsService>.EndOperationDelegate(this.OnEndGetAllProducts);
            }
            if ((this.onGetAllProductsCompletedDelegate == null)) {
                this.onGetAllProductsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllProductsCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllProductsDelegate, null, this.onEndGetAllProductsDelegate, this.onGetAllProductsCompletedDelegate, null);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IProductsService.BeginFindProductsContainingName(string name, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFindProductsContainingName(name, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.ProductsServiceReference.UserProduct> IProductsService.EndFindProductsContainingName(System.IAsyncResult result) {
            return base.Channel.EndFindProductsContainingName(result);
        }
        
        private System.IAsyncResult OnBeginFindProductsContainingName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string name = ((string)(inValues[0]));
            return ((IProductsService)(this)).BeginFindProductsContainingName(name, callback, asyncState);
        }
        
        private object[] OnEndFindProductsContainingName(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.ProductsServiceReference.UserProduct> retVal = ((IProductsService)(this)).EndFindProductsContainingName(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFindProductsContainingNameCompleted(object state) {
            if ((this.FindProductsContainingNameCompleted != null)) {
                System.ServiceModel.ClientBase<IProductsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IProductsService>.InvokeAsyncCompletedEventArgs)(state));
                this.FindProductsContainingNameCompleted(this, new FindProductsContainingNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FindProductsContainingNameAsync(string name) {
            if ((this.onBeginFindProductsContainingNameDelegate == null)) {
                this.onBeginFindProductsContainingNameDelegate = new System.ServiceModel.ClientBase<IProductsService>.BeginOperationDelegate(this.OnBeginFindProductsContainingName);
            }
            if ((this.onEndFindProductsContainingNameDelegate == null)) {
                this.onEndFindProductsContainingNameDelegate = new System.ServiceModel.ClientBase<IProductsService>.EndOperationDelegate(this.OnEndFindProductsContainingName);
            }
            if ((this.onFindProductsContainingNameCompletedDelegate == null)) {
                this.onFindProductsContainingNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFindProductsContainingNameCompleted);
            }
            base.InvokeAsync(this.onBeginFindProductsContainingNameDelegate, new object[] {
                        name}, this.onEndFindProductsContainingNameDelegate, this.onFindProductsContainingNameCompletedDelegate, null);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IProductsService.BeginAddProductForCurrentUser(int productId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddProductForCurrentUser(productId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IProductsService.EndAddProductForCurrentUser(System.IAsyncResult result) {
            base.Channel.EndAddProductForCurrentUser(result);
        }
        
        private System.IAsyncResult OnBeginAddProductForCurrentUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int productId = ((int)(inValues[0]));
            return ((IProductsService)(this)).BeginAddProductForCurrentUser(productId, callback, asyncState);
        }
        
        private object[] OnEndAddProductForCurrentUser(System.IAsyncResult result) {
            ((IProductsService)(this)).EndAddProductForCurrentUser(result);
            return null;
        }
        
        private void OnAddProductForCurrentUserCompleted(object state) {
            if ((this.AddProductForCurrentUserCompleted != null)) {
                System.ServiceModel.ClientBase<IProductsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IProductsService>.InvokeAsyncCompletedEventArgs)(state));
                this.AddProductForCurrentUserCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddProductForCurrentUserAsync(int productId) {
            if ((this.onBeginAddProductForCurrentUserDelegate == null)) {
                this.onBeginAddProductForCurrentUserDelegate = new System.ServiceModel.ClientBase<IProductsService>.BeginOperationDelegate(this.OnBeginAddProductForCurrentUser);
            }
            if ((this.onEndAddProductForCurrentUserDelegate == null)) {
                this.onEndAddProductForCurrentUserDelegate = new System.ServiceModel.ClientBase<IProductsService>.EndOperationDelegate(this.OnEndAddProductForCurrentUser);
            }
            if ((this.onAddProductForCurrentUserCompletedDelegate == null)) {
                this.onAddProductForCurrentUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddProductForCurrentUserCompleted);
            }
            base.InvokeAsync(this.onBeginAddProductForCurrentUserDelegate, new object[] {
                        productId}, this.onEndAddProductForCurrentUserDelegate, this.onAddProductForCurrentUserCompletedDelegate, null);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IProductsService.BeginDeleteProductForCurrentUser(int ID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteProductForCurrentUser(ID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IProductsService.EndDeleteProductForCurrentUser(System.IAsyncResult result) {
            base.Channel.EndDeleteProductForCurrentUser(result);
        }
        
        private System.IAsyncResult OnBeginDeleteProductForCurrentUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int ID = ((int)(inValues[0]));
            return ((IProductsService)(this)).BeginDeleteProductForCurrentUser(ID, callback, asyncState);
        }
        
        private object[] OnEndDeleteProductForCurrentUser(System.IAsyncResult result) {
            ((IProductsService)(this)).EndDeleteProductForCurrentUser(result);
            return null;
        }
        
        private void OnDeleteProductForCurrentUserCompleted(object state) {
            if ((this.DeleteProductForCurrentUserCompleted != null)) {
                System.ServiceModel.ClientBase<IProductsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IProductsService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteProductForCurrentUserCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteProductForCurrentUserAsync(int ID) {
            if ((this.onBeginDeleteProductForCurrentUserDelegate == null)) {
                this.onBeginDeleteProductForCurrentUserDelegate = new System.ServiceModel.ClientBase<IProductsService>.BeginOperationDelegate(this.OnBeginDeleteProductForCurrentUser);
            }
            if ((this.onEndDeleteProductForCurrentUserDelegate == null)) {
                this.onEndDeleteProductForCurrentUserDelegate = new System.ServiceModel.ClientBase<IProductsService>.EndOperationDelegate(this.OnEndDeleteProductForCurrentUser);
            }
            if ((this.onDeleteProductForCurrentUserCompletedDelegate == null)) {
                this.onDeleteProductForCurrentUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteProductForCurrentUserCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteProductForCurrentUserDelegate, new object[] {
                        ID}, this.onEndDeleteProductForCurrentUserDelegate, this.onDeleteProductForCurrentUserCompletedDelegate, null);
        }
        
        protected override IProductsService CreateChannel() {
            return new ProductsServiceClientChannel(this);
        }
        
        System.ServiceModel.Description.ServiceEndpoint IHasEndpoint.Endpoint {
            get {
                return base.Endpoint;
            }
        }
        
        private class ProductsServiceClientChannel : System.ServiceModel.ClientBase<IProductsService>.ChannelBase<IProductsService>, IProductsService {
            
            public ProductsServiceClientChannel(System.ServiceModel.ClientBase<IProductsService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetAllSubstances(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetAllSubstances", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.ProductsServiceReference.Substance> EndGetAllSubstances(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.ProductsServiceReference.Substance> _result = ((System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.ProductsServiceReference.Substance>)(base.EndInvoke("GetAllSubstances", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetProductsForCurrentUser(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetProductsForCurrentUser", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.ProductsServiceReference.UserProduct> EndGetProductsForCurrentUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.ProductsServiceReference.UserProduct> _result = ((System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.ProductsServiceReference.UserProduct>)(base.EndInvoke("GetProductsForCurrentUser", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAllProducts(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetAllProducts", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.ProductsServiceReference.Product> EndGetAllProducts(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.ProductsServiceReference.Product> _result = ((System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.ProductsServiceReference.Product>)(base.EndInvoke("GetAllProducts", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFindProductsContainingName(string name, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = name;
                System.IAsyncResult _result = base.BeginInvoke("FindProductsContainingName", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.ProductsServiceReference.UserProduct> EndFindProductsContainingName(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.ProductsServiceReference.UserProduct> _result = ((System.Collections.ObjectModel.ObservableCollection<Locator.Silverlight.Client.Models.ProductsServiceReference.UserProduct>)(base.EndInvoke("FindProductsContainingName", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginAddProductForCurrentUser(int productId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = productId;
                System.IAsyncResult _result = base.BeginInvoke("AddProductForCurrentUser", _args, callback, asyncState);
                return _result;
            }
            
            public void EndAddProductForCurrentUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddProductForCurrentUser", _args, result);
            }
            
            public System.IAsyncResult BeginDeleteProductForCurrentUser(int ID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ID;
                System.IAsyncResult _result = base.BeginInvoke("DeleteProductForCurrentUser", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteProductForCurrentUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteProductForCurrentUser", _args, result);
            }
        }
    }
}
