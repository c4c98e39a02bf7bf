/*
 * A view model for a screen where the user searches for products and adds them to, or removes them
 * from, their own list. Construction wires three relay commands to private methods; each of these
 * calls the injected product model asynchronously and updates bound collections in its callback,
 * or shows the error message in a message box. The user's list is not stored here but read from a
 * shared collection on the main view model, so adds and removes change that shared list. Search
 * results are replaced wholesale on each search, while substances load once during construction.
 */
namespace Locator.Silverlight.Client.Models.ViewModels.Screens
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using GalaSoft.MvvmLight;
    using Locator.Silverlight.Client.Models.ViewModels.Elements;
    using Locator.Silverlight.Client.Models.ViewModels;
    using GalaSoft.MvvmLight.Command;
    using System.Windows;

    public class ManageProductsViewModel : ViewModelBase
    {
        /// <summary>
        /// Every service call on this screen goes through this model, which is injected or created
        /// by the parameterless constructor.
        /// </summary>
        private readonly IProductModel productModel;

        /// <summary>
        /// The <see cref="UserProducts" /> property's name.
        /// </summary>
        public const string UserProductsPropertyName = "UserProducts";

        private ObservableCollection<ProductViewModel> userProducts;

        /// <summary>
        /// The <see cref="AllSubstances" /> property's name.
        /// </summary>
        public const string AllSubstancesPropertyName = "AllSubstances";

        /// <summary>
        /// The <see cref="SearchResults" /> property's name.
        /// </summary>
        public const string SearchResultsPropertyName = "SearchResults";

        private ObservableCollection<SubstanceViewModel> allSubstances;

        private ObservableCollection<UserProductViewModel> searchResults;

        /// <summary>
        /// Chains to the main constructor with a new ProductModel, so creating the view model
        /// without arguments still gives it a model to call.
        /// </summary>
        public ManageProductsViewModel() : this(new ProductModel())
        {
        }

        public ManageProductsViewModel(IProductModel productModel)
        {
            this.productModel = productModel;

            // In design mode no service is called and SearchResults gets sample data: two fixed
            // items plus twenty from the loop, 22 in all, with UsedByUser true for even i (0, 2,
            // …, 18).
            if (IsInDesignMode)
            {
                var searchResults = new ObservableCollection<UserProductViewModel>();
                searchResults.Add(new UserProductViewModel(new ProductsServiceReference.UserProduct() { UsedByUser = false, Id = 123, Name = "Domaine De La Seigneurie Des Tourelles Saumur 2008 750 mL bottle" }));
                searchResults.Add(new UserProductViewModel(new ProductsServiceReference.UserProduct() { UsedByUser = false, Id = 124, Name = "Product 124" }));
                this.SearchResults = searchResults;
                for (int i = 0; i < 20; i++)
                {
                    this.SearchResults.Add(new UserProductViewModel(new ProductsServiceReference.UserProduct() { UsedByUser = i % 2 == 0, Id = i, Name = "Product " + i }));
                }
            }
            else
            {
                // SearchResults must be non-null here, because RemoveProduct later iterates it
                // without a null check.
                this.SearchResults = new ObservableCollection<UserProductViewModel>();
                this.Refresh();
            }

            this.FindProductsCommand = new RelayCommand(() => this.FindProducts());

            this.AddProductCommand = new RelayCommand<UserProductViewModel>((product) => this.AddProduct(product));

            this.RemoveProductCommand = new RelayCommand<ProductViewModel>((product) => this.RemoveProduct(product));

        }

        private void Refresh()
        {
            // Starts two independent async calls; nothing fixes which callback runs first.
            this.productModel.GetAllSubstancesAsync((substances, error) =>
             {
                 if (error != null)
                 {
                     MessageBox.Show(error.Message);
                 }
                 else
                 {
                     // Wraps the result in a new collection and assigns it through the setter, so
                     // bindings receive a change notification.
                     this.AllSubstances = new ObservableCollection<SubstanceViewModel>(substances);

                 }
             });

            this.productModel.GetProductsForUserAsync((products, error) =>
            {
                if (error != null)
                {
                    MessageBox.Show(error.Message);
                }
            });
        }

        /// <summary>
        /// Local state changes only after the service reports success; on error the item keeps its
        /// UsedByUser value and the user list is untouched.
        /// </summary>
        private void AddProduct(UserProductViewModel product)
        {
            this.productModel.AddProductForUserAsync(product, (error) =>
            {
                if (error != null)
                {
                    MessageBox.Show(error.Message);
                }
                else
                {
                    product.UsedByUser = true;
                    // The added entry is a new ProductViewModel that copies only Id and Name from
                    // the search item.
                    this.UserProducts.Add(new ProductViewModel() { Id = product.Id, Name = product.Name });
                }
            });
        }

        /// <summary>
        /// On success, removes the entry from the shared user list and clears UsedByUser on every
        /// search result with the same Id. The match is by Id because search results and user
        /// products are separate objects.
        /// </summary>
        private void RemoveProduct(ProductViewModel product)
        {
            this.productModel.DeleteProductForUserAsync(product, (error) =>
            {
                if (error != null)
                {
                    MessageBox.Show(error.Message);
                }
                else
                {
                    this.UserProducts.Remove(product);
                    foreach (var searchResult in SearchResults)
                    {
                        if (searchResult.Id == product.Id)
                        {
                            searchResult.UsedByUser = false;
                        }
                    }
                }
            });
        }

        public RelayCommand<UserProductViewModel> AddProductCommand { get; private set; }

        public RelayCommand<ProductViewModel> RemoveProductCommand { get; private set; }

        /// <summary>
        /// Gets the UserProducts property.
        /// </summary>
        public ObservableCollection<ProductViewModel> UserProducts { get { return ViewModelLocator.MainStatic.Products; } }

        /// <summary>
        /// Sets and gets the AllSubstances property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public ObservableCollection<SubstanceViewModel> AllSubstances
        {
            get
            {
                return this.allSubstances;
            }

            set
            {
                // The check compares references, so assigning the same collection raises no event,
                // while a new collection with equal contents still does.
                if (this.allSubstances == value)
                {
                    return;
                }

                this.allSubstances = value;
                this.RaisePropertyChanged(ManageProductsViewModel.AllSubstancesPropertyName);
            }
        }

        public RelayCommand FindProductsCommand { get; private set; }

        private void FindProducts()
        {
            // Search by the selected substance if there is one, otherwise by the search text
            string name = CurrentNewSubstanceForSearch != null ? this.CurrentNewSubstanceForSearch.Name : this.SearchText;

            // If no substance is selected and SearchText was never set, name is null and is passed
            // on unchanged.
            this.productModel.GetAllProductsContainingNameAsync(name, (products, error) =>
            {
                if (error != null)
                {
                    MessageBox.Show(error.Message);
                }
                else
                {

                    // The new collection replaces the old one, so earlier results and their
                    // UsedByUser flags are dropped.
                    this.SearchResults = new ObservableCollection<UserProductViewModel>(products);

                }
            });
        }

        /// <summary>
        /// Plain auto-property that raises no PropertyChanged; it is read only when FindProducts
        /// runs.
        /// </summary>
        public SubstanceViewModel CurrentNewSubstanceForSearch { get; set; }

        /// <summary>
        /// Sets and gets the SearchResults property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public ObservableCollection<UserProductViewModel> SearchResults
        {
            get
            {
                return this.searchResults;
            }

            set
            {
                if (this.searchResults == value)
                {
                    return;
                }

                this.searchResults = value;
                this.RaisePropertyChanged(ManageProductsViewModel.SearchResultsPropertyName);
            }
        }

        /// <summary>
        /// Used as the search term only when CurrentNewSubstanceForSearch is null.
        /// </summary>
        public string SearchText { get; set; }
    }
}
