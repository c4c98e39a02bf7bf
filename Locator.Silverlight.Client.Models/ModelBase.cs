namespace Locator.Silverlight.Client.Models
{
    using System.ServiceModel;

    /// <summary>
    /// Holds the service a model wraps: the generated client by default, or any implementation of
    /// its async interface handed to the model's constructor.
    /// </summary>
    public abstract class ModelBase<T>
    {
        protected ModelBase(T service)
        {
            Service = service;

            // A client is opened before its first call: the screens start several calls at once,
            // and Mono's WCF client fails all but one of them when they race to open it.
            ICommunicationObject client = service as ICommunicationObject;
            if (client != null)
            {
                client.Open();
            }
        }

        protected T Service { get; private set; }
    }
}
