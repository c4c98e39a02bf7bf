/*
 * Holds two negative id constants, -1 and -2, named for user's and all stores.
 */
namespace Locator.Silverlight.Client.Models
{
    public static class StoreConstants
    {
        public const int UsersStoresId = -1;
        public const int AllStoresId = -2;
    }
}
