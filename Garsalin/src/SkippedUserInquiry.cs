/*
 * Records the title and text pairs of user inquiries that were skipped, in one static list shared
 * across the process. The type serializes to XML as userInquiry elements with title and text
 * attributes. Both methods create the list on demand, so it is never null after either call. Skip
 * adds a pair only when no entry already matches both strings exactly.
 */
namespace Garsalin
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Linq;

    [Serializable]
    [XmlType(typeName: "userInquiry")]
    public class SkippedUserInquiry
    {
        [XmlAttribute(AttributeName = "title")]
        public string Title { get; set; }

        [XmlAttribute(AttributeName = "text")]
        public string Text { get; set; }

        public static List<SkippedUserInquiry> SkippedUserInquiries { get; set; }

        public static void Skip(string title, string text)
        {
            if (SkippedUserInquiries == null)
                SkippedUserInquiries = new List<SkippedUserInquiry>();
            if (!IsSkipped(title, text))
                SkippedUserInquiries.Add(new SkippedUserInquiry() { Title = title, Text = text });
        }

        public static bool IsSkipped(string title, string text)
        {
            if (SkippedUserInquiries == null)
                SkippedUserInquiries = new List<SkippedUserInquiry>();
            return SkippedUserInquiries.Any(ui => ui.Title == title && ui.Text == text);
        }
    }
}
