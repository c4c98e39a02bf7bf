namespace Locator.Silverlight.Client.Models
{
    using System;
    using System.ComponentModel;

    /// <summary>
    /// Completed event arguments of a service call that returns a value: the generated proxies hand
    /// over the call's results array, whose first element is the typed Result.
    /// </summary>
    public abstract class ServiceCompletedEventArgs<T> : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        protected ServiceCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public T Result
        {
            get
            {
                // Reading Result after a failed call throws the call's error.
                base.RaiseExceptionIfNecessary();
                return (T)this.results[0];
            }
        }
    }
}
