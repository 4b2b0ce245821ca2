using System.Collections.Generic;

namespace Infrastructure.DTOs
{
    /// <summary>
    /// A page of a customer's notes.
    /// </summary>
    public class CustomerNotesDto
    {
        public List<CustomerNoteDto> Notes { get; set; }
    }
}
