/*
 * Pairs a StoreViewModel with a bindable UsedByUser flag and an Index value. Only UsedByUser
 * raises PropertyChanged. Store and Index are plain properties, so bindings do not see later
 * changes to them.
 */
using System;
using GalaSoft.MvvmLight;

namespace Locator.Silverlight.Client.Models.ViewModels.Elements
{
    public class UserStoreViewModel : ViewModelBase, IDisposable
    {

        /// <summary>
        /// The <see cref="UsedByUser" /> property's name.
        /// </summary>
        public const string UsedByUserPropertyName = "UsedByUser";

        /// <summary>
        /// UsedByUser starts false, and Index starts 0, until they are set.
        /// </summary>
        public UserStoreViewModel(StoreViewModel store)
        {
            Store = store;
        }

        private bool usedByUser;

        public bool UsedByUser
        {
            get
            {
                return usedByUser;
            }

            set
            {
                // Setting the current value again returns early, without raising PropertyChanged.
                if (usedByUser == value)
                    return;
                usedByUser = value;
                RaisePropertyChanged(UsedByUserPropertyName);
            }
        }

        private StoreViewModel _Store;
        public StoreViewModel Store
        {
            get { return _Store; }
            set { _Store = value; }
        }

        private int _Index;
        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }

        public void Dispose()
        {
            // Cleanup comes from MVVM Light's ViewModelBase, which unregisters this instance from
            // its Messenger.
            Cleanup();
        }
    }
}
