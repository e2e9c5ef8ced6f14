// Stand-in for the Aspose.Email library (paid licence, not served here): only the contact and
// message members that the SearchMails dialog reads, as plain settable properties.
using System;
using System.Collections.Generic;

namespace Aspose.Email.PersonalInfo
{
    public class EmailAddress
    {
        public string Address { get; set; }
    }

    public class Contact
    {
        public string DisplayName { get; set; }
        public List<EmailAddress> EmailAddresses { get; set; } = new List<EmailAddress>();
    }
}

namespace Aspose.Email.Mapi
{
    public class MapiMessage
    {
        /// <summary>Attachment file names.</summary>
        public List<string> Attachments { get; set; } = new List<string>();
        public DateTime DeliveryTime { get; set; }
        public string SenderName { get; set; }
        public string DisplayTo { get; set; }
        public string Subject { get; set; }
    }
}
