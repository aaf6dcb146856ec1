/*
 * Empty subclass that adds nothing to ApiClientBase's members for VeltaTix clients.
 */
#nullable disable

namespace PelroTro.Multi.Providers.VeltaTix.ApiClient
{
    using System = global::System;

    public class VeltaTixApiClientBase : ApiClientBase
    {
    }
}
