/*
 * Turns the products service's event-based asynchronous operations into callback-style methods
 * that hand back view models. Every method follows the same steps: attach a one-shot handler to
 * the matching Completed event on the shared Service, start the call, and in the handler detach
 * itself and report the outcome to the caller's callback. The query methods turn each returned
 * service entity into a view model, keeping the order. The callback gets either the list with a
 * null exception, or null with the service error.
 */
using System;

using Locator.Silverlight.Client.Models.ViewModels.Elements;
using System.Collections.Generic;
using Locator.Silverlight.Client.Models.ProductsServiceReference;

namespace Locator.Silverlight.Client.Models
{

    public class ProductModel : ModelBase<IProductsServiceAsync>, IProductModel
    {

        /// <summary>
        /// Builds a ProductsServiceClient from the WCF endpoint configuration named
        /// "BasicHttpBinding_IProductsService", so that endpoint must exist in the client
        /// configuration.
        /// </summary>
        public ProductModel() : base(new ProductsServiceClient("BasicHttpBinding_IProductsService"))
        {
            
        }

        /// <summary>
        /// Lets the service implementation be supplied from outside instead of being created here.
        /// </summary>
        public ProductModel(IProductsServiceAsync service) : base(service)
        {

        }

        //GetAllSubstancesCompleted
        public void GetAllSubstancesAsync(Action<IEnumerable<SubstanceViewModel>, Exception> callback)
        {
            // The handler is declared as null first so that the lambda can refer to itself and
            // unsubscribe.
            EventHandler<GetAllSubstancesCompletedEventArgs> handler = null;
            handler = (sender, eventArgs) =>
                                            {
                                                // Detaching before anything else keeps this handler
                                                // from running again on a later completion of the
                                                // same event. It also lets the captured callback be
                                                // released.
                                                Service.GetAllSubstancesCompleted -= handler;
                                                if (eventArgs.Error == null)
                                                {
                                                    var results = new List<SubstanceViewModel>();
                                                    // Each Substance is wrapped in its own
                                                    // SubstanceViewModel. An empty result gives an empty
                                                    // list, not null.
                                                    foreach (Substance substance in eventArgs.Result)
                                                    {
                                                        results.Add(new SubstanceViewModel(substance));
                                                    }
                                                    callback(results, null);
                                                }
                                                else
                                                {
                                                    callback(null, eventArgs.Error);
                                                }
                                            };

            // The handler is attached before the call starts so that the completion is not missed.
            Service.GetAllSubstancesCompleted += handler;
            Service.GetAllSubstancesAsync();
        }

        public void GetProductsForUserAsync(Action<IEnumerable<UserProductViewModel>, Exception> callback)
        {
            // This uses the same one-shot handler pattern as GetAllSubstancesAsync. No user is
            // passed to the service call.
            EventHandler<GetProductsForCurrentUserCompletedEventArgs> handler = null;
            handler = (sender, eventArgs) =>
                                            {
                                                Service.GetProductsForCurrentUserCompleted -= handler;
                                                if (eventArgs.Error == null)
                                                {
                                                    var results = new List<UserProductViewModel>();
                                                    foreach (UserProduct product in eventArgs.Result)
                                                    {
                                                        results.Add(new UserProductViewModel(product));
                                                    }
                                                    callback(results, null);
                                                }
                                                else
                                                {
                                                    callback(null, eventArgs.Error);
                                                }
                                            };

            Service.GetProductsForCurrentUserCompleted += handler;
            Service.GetProductsForCurrentUserAsync();
        }

        public void GetAllProductsAsync(Action<IEnumerable<ProductViewModel>, Exception> callback)
        {
            EventHandler<GetAllProductsCompletedEventArgs> handler = null;
            handler = (sender, eventArgs) =>
                                            {
                                                Service.GetAllProductsCompleted -= handler;
                                                if (eventArgs.Error == null)
                                                {
                                                    var results = new List<ProductViewModel>();
                                                    foreach (Product product in eventArgs.Result)
                                                    {
                                                        // Only Id and Name are copied into the view model,
                                                        // through an object initializer, instead of passing
                                                        // the entity to a constructor.
                                                        results.Add(new ProductViewModel { Id = product.Id, Name = product.Name });
                                                    }
                                                    callback(results, null);
                                                }
                                                else
                                                {
                                                    callback(null, eventArgs.Error);
                                                }
                                            };

            Service.GetAllProductsCompleted += handler;
            Service.GetAllProductsAsync();
        }

        /// <summary>
        /// This calls FindProductsContainingName with the given text and produces
        /// UserProductViewModel items, not ProductViewModel.
        /// </summary>
        public void GetAllProductsContainingNameAsync(string name, Action<IEnumerable<UserProductViewModel>, Exception> callback)
        {
            EventHandler<FindProductsContainingNameCompletedEventArgs> handler = null;
            handler = (sender, eventArgs) =>
                                            {
                                                Service.FindProductsContainingNameCompleted -= handler;
                                                if (eventArgs.Error == null)
                                                {
                                                    var results = new List<UserProductViewModel>();
                                                    foreach (UserProduct product in eventArgs.Result)
                                                    {
                                                        results.Add(new UserProductViewModel(product));
                                                    }
                                                    callback(results, null);
                                                }
                                                else
                                                {
                                                    callback(null, eventArgs.Error);
                                                }
                                            };

            Service.FindProductsContainingNameCompleted += handler;
            Service.FindProductsContainingNameAsync(name);
        }

        public void AddProductForUserAsync(UserProductViewModel product, Action<Exception> callback)
        {
            // The completion carries only AsyncCompletedEventArgs, so the callback receives just
            // the error, which is null on success.
            EventHandler<System.ComponentModel.AsyncCompletedEventArgs> handler = null;
            handler = (sender, eventArgs) =>
                                            {
                                                Service.AddProductForCurrentUserCompleted -= handler;
                                                callback(eventArgs.Error);
                                            };

            Service.AddProductForCurrentUserCompleted += handler;
            // Only the product's Id is sent to the service.
            Service.AddProductForCurrentUserAsync(product.Id);
        }

        /// <summary>
        /// This takes a ProductViewModel, unlike AddProductForUserAsync, and likewise sends only
        /// its Id.
        /// </summary>
        public void DeleteProductForUserAsync(ProductViewModel product, Action<Exception> callback)
        {
            EventHandler<System.ComponentModel.AsyncCompletedEventArgs> handler = null;
            handler = (sender, eventArgs) =>
                                            {
                                                Service.DeleteProductForCurrentUserCompleted -= handler;
                                                callback(eventArgs.Error);
                                            };

            Service.DeleteProductForCurrentUserCompleted += handler;
            Service.DeleteProductForCurrentUserAsync(product.Id);
        }

    }
}
