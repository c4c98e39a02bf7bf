/*
 * Holds the negative id constant -1, named for the user's products.
 */
namespace Locator.Silverlight.Client.Models
{
    public static class ProductConstants
    {
        public const int UsersProductsId = -1;
    }
}
