/*
 * Declares distinct exception types so a failure can be told apart by catching its type rather
 * than reading text. Every type but DocumentUploadFailureException has only a parameterless
 * constructor with a fixed message and no inner exception. DocumentUploadFailureException carries
 * the per-document statuses both as a property and in its message.
 */
using System;
using System.Collections.Generic;

namespace Domain.Models.Exceptions
{
    // Business failures the services raise for the view models to tell apart.
    public class BadParametersException : Exception
    {
        public BadParametersException() : base("Bad parameters")
        {
        }
    }

    public class CustomerSearchReturnedMoreThanOneCustomerException : Exception
    {
        public CustomerSearchReturnedMoreThanOneCustomerException() : base("Customer search returned more than one customer")
        {
        }
    }

    public class CustomerSearchReturnedNoCustomersException : Exception
    {
        public CustomerSearchReturnedNoCustomersException() : base("Customer search returned no customers")
        {
        }
    }

    public class FailedToRetrieveDataException : Exception
    {
        public FailedToRetrieveDataException() : base("Failed to retrieve data")
        {
        }
    }

    public class GetNotesException : Exception
    {
        public GetNotesException() : base("Get notes")
        {
        }
    }

    public class NoDocTypesException : Exception
    {
        public NoDocTypesException() : base("No doc types")
        {
        }
    }

    public class RegistrationClientPortalUserAlreadyExistsException : Exception
    {
        public RegistrationClientPortalUserAlreadyExistsException() : base("Registration client portal user already exists")
        {
        }
    }

    public class RegistrationCustomerLinkException : Exception
    {
        public RegistrationCustomerLinkException() : base("Registration customer link")
        {
        }
    }

    public class RegistrationEmailUnavailableException : Exception
    {
        public RegistrationEmailUnavailableException() : base("Registration email unavailable")
        {
        }
    }

    public class RegistrationExistingEmailMatchException : Exception
    {
        public RegistrationExistingEmailMatchException() : base("Registration existing email match")
        {
        }
    }

    /// <summary>
    /// The server refused a document upload; Statuses is what it reported for each document.
    /// </summary>
    public class DocumentUploadFailureException : Exception
    {
        /// <summary>
        /// A null list leaves the message as "Document upload failed". Otherwise the statuses
        /// follow a colon, comma separated: ["Rejected", "Too large"] gives "Document upload
        /// failed: Rejected, Too large". An empty list leaves a trailing ": ".
        /// </summary>
        public DocumentUploadFailureException(List<string> statuses) : base("Document upload failed" + (statuses == null ? string.Empty : ": " + string.Join(", ", statuses)))
        {
            Statuses = statuses;
        }

        /// <summary>
        /// Holds the same list reference that was passed in, possibly null. Later changes to that
        /// list show here but not in Message, which was built once in the constructor.
        /// </summary>
        public List<string> Statuses { get; }
    }
}
