/*
 * A training video's link, its watched flag and the program it belongs to.
 */
namespace Domain.Models
{
    public class TrainingVideo
    {
        public string Id { get; set; }
        public string Url { get; set; }
        public bool Watched { get; set; }
        public string ProgramId { get; set; }
    }
}
