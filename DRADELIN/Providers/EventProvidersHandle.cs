/*
 * Declares a callback that passes a provider model to its handler.
 */
namespace DRADELIN.Providers
{
    using VELRODEX.Model;

    public delegate void GetProvidersModel(V_ProvidersModel v_ProvidersModel);
}
