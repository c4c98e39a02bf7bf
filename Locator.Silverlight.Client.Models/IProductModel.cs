/*
 * Declares callback-based product queries and the current user's product list changes, each
 * reporting back through a callback instead of a return value.
 */
namespace Locator.Silverlight.Client.Models
{
    using System;
    using System.Collections.Generic;

    using Locator.Silverlight.Client.Models.ViewModels.Elements;

    public interface IProductModel
    {
        void GetAllSubstancesAsync(Action<IEnumerable<SubstanceViewModel>, Exception> callback);
        void GetProductsForUserAsync(Action<IEnumerable<UserProductViewModel>, Exception> callback);
        void GetAllProductsAsync(Action<IEnumerable<ProductViewModel>, Exception> callback);
        void GetAllProductsContainingNameAsync(string name, Action<IEnumerable<UserProductViewModel>, Exception> callback);
        /// <summary>
        /// Adding takes a UserProductViewModel, while deleting takes a ProductViewModel; both
        /// report only an Exception.
        /// </summary>
        void AddProductForUserAsync(UserProductViewModel product, Action<Exception> callback);
        void DeleteProductForUserAsync(ProductViewModel product, Action<Exception> callback);
    }
}
