namespace PelroTro.Platform.ApiClient.Client;

/// <summary>
/// The envelope most platform replies come in.
/// </summary>
internal class ApiResult
{
    public bool Success { get; set; }
    public ICollection<string> Errors { get; set; }
    public ICollection<string> Warnings { get; set; }
}

internal class ApiResult<T> : ApiResult
{
    public T Content { get; set; }
}
