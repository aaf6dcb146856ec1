namespace PelroTro.Interfaces
{
    /// <summary>
    /// Marks a class the app registers as a transient service: a new instance for every request.
    /// </summary>
    public interface ITransientService
    {
    }
}
