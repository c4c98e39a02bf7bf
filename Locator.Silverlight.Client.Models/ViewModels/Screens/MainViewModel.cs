/*
 * Keeps the main screen's state: product and store lists that start with placeholder entries, the
 * current choice in each, and the stores found for a search. Construction puts the placeholders
 * in, selects the first of each list, and, outside design mode, asks the inventory model for the
 * user's products and stores, appending them when each callback arrives. FindProductsCommand sends
 * the current product and store through InventoryRequestHelper and replaces StoresWithInventories
 * with the answer. Every callback shows a failure in a message box and leaves the lists as they
 * were.
 */
namespace Locator.Silverlight.Client.Models.ViewModels.Screens
{
    using System;
    using System.Collections.ObjectModel;
    using System.Windows;

    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.Command;

    using Locator.Silverlight.Client.Models.ViewModels.Elements;

    /// <summary>
    /// Main screen: the user's products and stores to choose from, each list headed by placeholders
    /// for the user's whole lists, and the stores found to stock the chosen products.
    /// </summary>
    public class MainViewModel : ViewModelBase, IDisposable
    {
        /// <summary>
        /// The <see cref="Products" /> property's name.
        /// </summary>
        public const string ProductsPropertyName = "Products";

        /// <summary>
        /// The <see cref="CurrentProduct" /> property's name.
        /// </summary>
        public const string CurrentProductPropertyName = "CurrentProduct";

        /// <summary>
        /// The <see cref="Stores" /> property's name.
        /// </summary>
        public const string StoresPropertyName = "Stores";

        /// <summary>
        /// The <see cref="CurrentStore" /> property's name.
        /// </summary>
        public const string CurrentStorePropertyName = "CurrentStore";

        /// <summary>
        /// The <see cref="StoresWithInventories" /> property's name.
        /// </summary>
        public const string StoresWithInventoriesPropertyName = "StoresWithInventories";

        /// <summary>
        /// Fixed at construction; every service call on this screen goes through it.
        /// </summary>
        private readonly IInventoryModel inventoryModel;
        private ObservableCollection<ProductViewModel> products;
        private ProductViewModel currentProduct;
        private ObservableCollection<StoreViewModel> stores;
        private StoreViewModel currentStore;
        private ObservableCollection<StoreWithInventoryViewModel> storesWithInventories;

        /// <summary>
        /// Builds the concrete inventory model; the other constructor lets a caller supply its own
        /// model.
        /// </summary>
        public MainViewModel() : this(new InventoryModel())
        {
        }

        public MainViewModel(IInventoryModel inventoryModel)
        {
            this.inventoryModel = inventoryModel;

            // The placeholders come first and are chosen at start, so a search made without a
            // choice looks for the user's products in the user's stores.
            this.Products = new ObservableCollection<ProductViewModel>
            {
                new ProductViewModel { Id = ProductConstants.UsersProductsId, Name = "Your products" }
            };
            // The user's-stores placeholder is first, so it is the one chosen below; All stores
            // sits at index 1.
            this.Stores = new ObservableCollection<StoreViewModel>
            {
                new StoreViewModel { Id = StoreConstants.UsersStoresId, Address = "Your stores" },
                new StoreViewModel { Id = StoreConstants.AllStoresId, Address = "All stores" }
            };
            this.CurrentProduct = this.Products[0];
            this.CurrentStore = this.Stores[0];

            this.FindProductsCommand = new RelayCommand(() => this.FindProducts());

            // In a designer no service call is made, so only the placeholders appear.
            if (!this.IsInDesignMode)
            {
                this.Refresh();
            }
        }

        public ObservableCollection<ProductViewModel> Products
        {
            get
            {
                return this.products;
            }
            set
            {
                // Compares by reference, so assigning the same collection raises nothing; changes
                // inside the collection are reported by ObservableCollection itself, not here.
                if (products == value) return;
                products = value;
                RaisePropertyChanged(ProductsPropertyName);
            }
        }

        public ProductViewModel CurrentProduct
        {
            get
            {
                return this.currentProduct;
            }
            set
            {
                if (currentProduct == value) return;
                currentProduct = value;
                RaisePropertyChanged(CurrentProductPropertyName);
            }
        }

        public ObservableCollection<StoreViewModel> Stores
        {
            get
            {
                return this.stores;
            }
            set
            {
                if (stores == value) return;
                stores = value;
                RaisePropertyChanged(StoresPropertyName);
            }
        }

        public StoreViewModel CurrentStore
        {
            get
            {
                return this.currentStore;
            }
            set
            {
                if (currentStore == value) return;
                currentStore = value;
                RaisePropertyChanged(CurrentStorePropertyName);
            }
        }

        public ObservableCollection<StoreWithInventoryViewModel> StoresWithInventories
        {
            get
            {
                return this.storesWithInventories;
            }
            set
            {
                if (storesWithInventories == value) return;
                storesWithInventories = value;
                RaisePropertyChanged(StoresWithInventoriesPropertyName);
            }
        }

        public RelayCommand FindProductsCommand { get; private set; }

        /// <summary>
        /// Starts both requests at once without waiting, so their callbacks may finish in either
        /// order; each only appends, keeping the placeholders at the head of their lists.
        /// </summary>
        private void Refresh()
        {
            // The user's products and stores follow the placeholders, in service order.
            this.inventoryModel.GetProductsForUserAsync((products, error) =>
            {
                if (error != null)
                {
                    MessageBox.Show(error.Message);
                }
                else
                {
                    foreach (ProductViewModel product in products)
                    {
                        this.Products.Add(product);
                    }
                }
            });
            // A failure here is reported separately from the products call, so one list can load
            // while the other fails.
            this.inventoryModel.GetStoresForUserAsync((stores, error) =>
            {
                if (error != null)
                {
                    MessageBox.Show(error.Message);
                }
                else
                {
                    foreach (StoreViewModel store in stores)
                    {
                        this.Stores.Add(store);
                    }
                }
            });
        }

        /// <summary>
        /// Searches with whatever product and store are current, placeholders included.
        /// </summary>
        private void FindProducts()
        {
            this.inventoryModel.GetInventoriesAsync(new InventoryRequestHelper(this.CurrentProduct, this.CurrentStore), (storesWithInventories, error) =>
            {
                if (error != null)
                {
                    MessageBox.Show(error.Message);
                }
                else
                {
                    // Copies the answer into a new collection and assigns it, so the setter
                    // notifies bindings; a failed search leaves the previous results shown.
                    this.StoresWithInventories = new ObservableCollection<StoreWithInventoryViewModel>(storesWithInventories);
                }
            });
        }

        /// <summary>
        /// Forwards to the MVVM Light Cleanup inherited from ViewModelBase.
        /// </summary>
        public void Dispose()
        {
            Cleanup();
        }
    }
}
