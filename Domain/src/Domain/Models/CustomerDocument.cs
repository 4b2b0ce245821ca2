/*
 * A saved document with its metadata. ContentList holds the content as byte arrays, each paired
 * with an unnamed int.
 */
using System;
using System.Collections.Generic;

namespace Domain.Models
{
    public class CustomerDocument
    {
        public List<(byte[], int)> ContentList { get; set; }
        public string Description { get; set; }
        public string DisplayName { get; set; }
        public DateTime DateSaved { get; set; }
        public string SavedBy { get; set; }
        public string DocumentType { get; set; }
    }
}
