namespace Infrastructure.DTOs
{
    /// <summary>
    /// Marks a training video watched.
    /// </summary>
    public class TrainingVideoWatchedDto
    {
        public string VideoId { get; set; }
        public string ProgramId { get; set; }
        public bool Watched { get; set; }
    }
}
