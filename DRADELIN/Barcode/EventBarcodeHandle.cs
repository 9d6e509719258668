/*
 * Declares a callback signature that passes a single name string.
 */
namespace DRADELIN.Barcode
{
    public delegate void GetDefaultName(string name);
}
