/*
 * Exposes a ServiceEndpoint, the WCF description of address, binding and contract.
 */
namespace Locator.Silverlight.Client.Models
{
    using System.ServiceModel.Description;

    public interface IHasEndpoint
    {
        ServiceEndpoint Endpoint { get; }
    }
}
