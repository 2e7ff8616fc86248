// Stand-in for Unity IAP (in-app purchasing): the product type the game's delegate factory names.
// Billing is not rebuilt.
namespace UnityEngine.Purchasing
{
    public class Product { }
}
