/*
 * Event signature that pairs a sender with ReadOnlyEventArgs in the usual sender/args pattern.
 */
namespace VELRODEX.Core.ObjectLib
{
    public delegate void ReadOnlyEventHandler(object sender, ReadOnlyEventArgs args);
}
