/*
 * One note on a customer: its creation time, NoteType and message text.
 */
using Infrastructure.Enums;
using System;

namespace Domain.Models
{
    public class CustomerNote
    {
        public DateTime Created { get; set; }
        public NoteType NoteType { get; set; }
        public string Message { get; set; }
    }
}
