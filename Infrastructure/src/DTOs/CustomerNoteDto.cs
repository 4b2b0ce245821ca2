using System;
using Infrastructure.Enums;

namespace Infrastructure.DTOs
{
    /// <summary>
    /// One note on a customer.
    /// </summary>
    public class CustomerNoteDto
    {
        public DateTime Created { get; set; }
        public NoteType NoteType { get; set; }
        public string Message { get; set; }
    }
}
