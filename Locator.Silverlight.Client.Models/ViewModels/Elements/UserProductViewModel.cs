/*
 * Wraps a UserProduct from the products service for binding. Name and Id read through to the
 * wrapped product on every access. UsedByUser is copied from the product once, at construction,
 * and then held locally, raising PropertyChanged whenever it changes.
 */
using Locator.Silverlight.Client.Models.ProductsServiceReference;

namespace Locator.Silverlight.Client.Models.ViewModels.Elements
{
    public class UserProductViewModel : GalaSoft.MvvmLight.ViewModelBase
    {

        /// <summary>
        /// The <see cref="UsedByUser" /> property's name.
        /// </summary>
        public const string UsedByUserPropertyName = "UsedByUser";

        private readonly UserProduct product;
        private bool usedByUser;

        public UserProductViewModel(UserProduct product)
        {
            this.product = product;
            // Assigns through the property, so a notification is raised only when
            // product.UsedByUser is true. Later changes stay local and are not written back to
            // product.
            UsedByUser = product.UsedByUser;
        }

        public string Name
        {
            get { return product.Name; }
        }

        public int Id
        {
            get { return product.Id; }
        }

        public bool UsedByUser
        {
            get
            {
                return usedByUser;
            }

            set
            {
                // The equality check suppresses PropertyChanged when the same value is set again.
                if (usedByUser == value)
                    return;
                usedByUser = value;
                RaisePropertyChanged(UsedByUserPropertyName);
            }
        }
    }
}
