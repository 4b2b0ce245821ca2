namespace Infrastructure.DTOs
{
    /// <summary>
    /// A training video; Url is the video id.
    /// </summary>
    public class TrainingVideoDto
    {
        public string Id { get; set; }
        public string Url { get; set; }
        public bool Watched { get; set; }
        public string ProgramId { get; set; }
    }
}
