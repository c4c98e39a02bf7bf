/*
 * Tests the product-management screen against a MockProductService holding two substances, no user
 * products and one search result, "Rose Wine" with id 7. One test checks that a chosen substance
 * is searched by its name ahead of the typed text. The other checks that adding and removing a
 * product reaches the service, flips the result's UsedByUser flag, and updates the shared main
 * screen's product list reached through ViewModelLocator.MainStatic.
 */
using System.Collections.ObjectModel;
using System.Linq;
using Locator.Silverlight.Client.Models;
using Locator.Silverlight.Client.Models.ProductsServiceReference;
using Locator.Silverlight.Client.Models.ViewModels;
using Locator.Silverlight.Client.Models.ViewModels.Elements;
using Locator.Silverlight.Client.Models.ViewModels.Screens;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Locator.Silverlight.Client.Test
{
    [TestClass]
    public class ManageProductsViewModelTests
    {
        /// <summary>
        /// Every list the screen loads is set, the user's products as an empty collection, so each
        /// test starts from the same known data.
        /// </summary>
        public static MockProductService BuildProductService()
        {
            return new MockProductService
            {
                GetAllSubstancesResult = new ObservableCollection<Substance>
                {
                    new Substance { Id = 1, Name = "Vodka" },
                    new Substance { Id = 2, Name = "Wine" }
                },
                GetProductsForCurrentUserResult = new ObservableCollection<UserProduct>(),
                FindProductsContainingNameResult = new ObservableCollection<UserProduct>
                {
                    new UserProduct { Id = 7, Name = "Rose Wine", UsedByUser = false }
                }
            };
        }

        /// <summary>
        /// MSTest runs this after every test, whether it passed or failed.
        /// </summary>
        [TestCleanup]
        public void Cleanup()
        {
            // The user's products live on the shared Main screen.
            ViewModelLocator.Cleanup();
        }

        [TestMethod]
        public void SearchBySubstanceOrTextTest()
        {
            var service = BuildProductService();
            var viewModel = new ManageProductsViewModel(new ProductModel(service));
            Assert.AreEqual(2, viewModel.AllSubstances.Count);
            Assert.AreEqual("Wine", viewModel.AllSubstances[1].Name);

            // A chosen substance wins over the search text.
            viewModel.SearchText = "rose";
            viewModel.CurrentNewSubstanceForSearch = viewModel.AllSubstances[1];
            viewModel.FindProductsCommand.Execute(null);
            // The service received the substance's name, "Wine", and not the text "rose".
            Assert.AreEqual("Wine", service.NameSearched);
            Assert.AreEqual(7, viewModel.SearchResults.Single().Id);

            // With no substance chosen, the search falls back to SearchText.
            viewModel.CurrentNewSubstanceForSearch = null;
            viewModel.FindProductsCommand.Execute(null);
            Assert.AreEqual("rose", service.NameSearched);
        }

        [TestMethod]
        public void AddAndRemoveProductTest()
        {
            var service = BuildProductService();
            var viewModel = new ManageProductsViewModel(new ProductModel(service));
            // The double answers every search with the single Rose Wine result, whatever the text.
            viewModel.FindProductsCommand.Execute(null);

            viewModel.AddProductCommand.Execute(viewModel.SearchResults[0]);
            Assert.AreEqual(7, service.AddedId);
            Assert.IsTrue(viewModel.SearchResults[0].UsedByUser);
            // Single throws unless exactly one product with id 7 was added to the main screen.
            ProductViewModel added = ViewModelLocator.MainStatic.Products.Single(p => p.Id == 7);
            Assert.AreEqual("Rose Wine", added.Name);

            // Removes using the main screen's item, yet the test expects the matching search
            // result's flag to be cleared as well.
            viewModel.RemoveProductCommand.Execute(added);
            Assert.AreEqual(7, service.DeletedId);
            Assert.IsFalse(ViewModelLocator.MainStatic.Products.Contains(added));
            Assert.IsFalse(viewModel.SearchResults[0].UsedByUser);
        }
    }
}
