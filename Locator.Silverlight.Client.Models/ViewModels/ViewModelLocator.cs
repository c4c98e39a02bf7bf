/*
 * Keeps one shared instance of each screen view model in a static field. An instance is created
 * lazily on the first read of its static property or by an explicit Create call. The matching
 * Clear call destroys it, running the view model's Cleanup before dropping the reference. The
 * instance properties just forward to the static ones, so every locator object hands out the same
 * view models. Constructing a locator eagerly builds Main and ResultDetails only, and Cleanup
 * tears down all five.
 */
namespace Locator.Silverlight.Client.Models.ViewModels
{
    using GalaSoft.MvvmLight;
    using Locator.Silverlight.Client.Models.ViewModels.Screens;

    public class ViewModelLocator
    {
        
        private static ManageProductsViewModel manageProductsViewModel;
        /// <summary>
        /// Reading this after ClearManageProductsViewModel builds a fresh instance, so a cleared
        /// view model is replaced rather than revived.
        /// </summary>
        public static ManageProductsViewModel ManageProductsViewModelStatic
        {
            get
            {
                if (manageProductsViewModel == null)
                {
                    CreateManageProductsViewModel();
                }

                return manageProductsViewModel;
            }
        }

        /// <summary>
        /// This instance property gives binding a non-static path to the shared static instance.
        /// </summary>
        public ManageProductsViewModel ManageProductsViewModel
        {
            get
            {
                return ManageProductsViewModelStatic;
            }
        }
        
        /// <summary>
        /// Runs Cleanup, MVVM Light's hook for unregistering messages, before nulling the field;
        /// when nothing exists, the call does nothing.
        /// </summary>
        public static void ClearManageProductsViewModel()
        {
            if (manageProductsViewModel!=null) manageProductsViewModel.Cleanup();

            manageProductsViewModel = null;
        }

        /// <summary>
        /// Does nothing if an instance already exists, so repeated calls never replace it.
        /// </summary>
        public static void CreateManageProductsViewModel()
        {
            if (manageProductsViewModel == null)
            {
                manageProductsViewModel = new ManageProductsViewModel();
            }
        }


        /// <summary>
        /// The static fields outlive any locator, so a second locator reuses the view models built
        /// by the first.
        /// </summary>
        public ViewModelLocator()
        {
            CreateMain();
            CreateResultDetails();
        }

        static MainViewModel main;
        public static MainViewModel MainStatic
        {
            get
            {
                if (main == null)
                {
                    CreateMain();
                }
                return main;
            }
        }

        static ResultDetailsViewModel resultDetails;
        public static ResultDetailsViewModel ResultDetailsStatic
        {
            get
            {
                if (resultDetails == null)
                {
                    CreateResultDetails();
                }
                return resultDetails;
            }
        }

        /// <summary>
        /// This one is private, unlike the other Create methods, so outside code can build
        /// ResultDetails only through a property or the constructor.
        /// </summary>
        private static void CreateResultDetails()
        {
            if (resultDetails == null)
            {
                resultDetails = new ResultDetailsViewModel();
            }
        }

        public MainViewModel Main
        {
            get
            {
                return MainStatic;
            }
        }

        public ResultDetailsViewModel ResultDetails
        {
            get
            {
                return ResultDetailsStatic;
            }
        }

        public static void ClearMain()
        {
            if (main != null) main.Cleanup();
            main = null;
        }

        public static void ClearResultDetails()
        {
            if (resultDetails != null) resultDetails.Cleanup();
            resultDetails = null;
        }

        /// <summary>
        /// Guarded like the other Create methods, so calling it when Main exists keeps the current
        /// instance.
        /// </summary>
        public static void CreateMain()
        {
            if (main == null)
            {
                main = new MainViewModel();
            }
        }

        /// <summary>
        /// Each Clear step stands alone and tolerates an already-null field, so calling this twice
        /// is harmless.
        /// </summary>
        public static void Cleanup()
        {
            ClearMain();
            ClearResultDetails();
            ClearManageProductsViewModel();
            ClearManageStoresViewModel();
            ClearManagePersonalLocations();
        }

        private static ManageStoresViewModel manageStores;
        public static ManageStoresViewModel ManageStoresStatic
        {
            get
            {
                if (manageStores == null)
                {
                    CreateManageStoresViewModel();
                }

                return manageStores;
            }
        }

        public ManageStoresViewModel ManageStores
        {
            get
            {
                return ManageStoresStatic;
            }
        }

        public static void ClearManageStoresViewModel()
        {
            if (manageStores != null) manageStores.Cleanup();

            manageStores = null;
        }

        public static void CreateManageStoresViewModel()
        {
            if (manageStores == null)
            {
                manageStores = new ManageStoresViewModel();
            }
        }


        private static ManagePersonalLocationsViewModel managePersonalLocations;
        /// <summary>
        /// Same lazy pattern as the other screens: null here means not yet created or already
        /// cleared.
        /// </summary>
        public static ManagePersonalLocationsViewModel ManagePersonalLocationsStatic
        {
            get
            {
                if (managePersonalLocations == null)
                {
                    CreateManagePersonalLocations();
                }

                return managePersonalLocations;
            }
        }

        public ManagePersonalLocationsViewModel ManagePersonalLocations
        {
            get
            {
                return ManagePersonalLocationsStatic;
            }
        }

        public static void ClearManagePersonalLocations()
        {
            if (managePersonalLocations != null) managePersonalLocations.Cleanup();

            managePersonalLocations = null;
        }

        public static void CreateManagePersonalLocations()
        {
            if (managePersonalLocations == null)
            {
                managePersonalLocations = new ManagePersonalLocationsViewModel();
            }
        }
    }
}
