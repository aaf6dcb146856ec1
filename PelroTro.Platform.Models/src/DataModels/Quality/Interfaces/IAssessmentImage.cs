namespace PelroTro.Platform.Models.DataModels.Quality.Interfaces
{
    /// <summary>
    /// Marks an entity that holds an assessment or test image.
    /// </summary>
    public interface IAssessmentImage
    {
    }
}
