/*
 * Wraps a service Substance for display, passing its Name and Id through read-only; each read goes
 * to the wrapped object.
 */
using Locator.Silverlight.Client.Models.ProductsServiceReference;

namespace Locator.Silverlight.Client.Models.ViewModels.Elements
{
    public class SubstanceViewModel
    {

        private readonly Substance substance;

        public SubstanceViewModel(Substance substance)
        {
            // A null substance is stored as given, and Name and Id then throw when read.
            this.substance = substance;
        }

        public string Name
        {
            get { return substance.Name; }
        }

        public int Id
        {
            get { return substance.Id; }
        }
    }
}
