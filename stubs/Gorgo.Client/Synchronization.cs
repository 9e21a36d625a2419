// Stand-in for the data types of Gorgo.Client.Synchronization, the team sync service's contract:
// plain classes that travel as JSON. Server ids are longs; dates travel as text written and read by
// TimeTranslation, and estimates as whole seconds.
namespace Gorgo.Client.Synchronization
{
    public class UpdatePackage
    {
        public CustomField[] CustomFields { get; set; }

        public Task[] Tasks { get; set; }

        public Time[] Times { get; set; }
    }

    public class NewCustomField
    {
        public string Name { get; set; }

        public string Notes { get; set; }

        public string MatchPattern { get; set; }

        public string FormatPattern { get; set; }

        public bool RemoveMatchFromName { get; set; }
    }

    public class CustomField : NewCustomField
    {
        public long Id { get; set; }

        public bool Deleted { get; set; }
    }

    public class CustomValue
    {
        public long CustomFieldId { get; set; }

        public string Value { get; set; }
    }

    public class NewTask
    {
        public string Name { get; set; }

        public string Notes { get; set; }

        public string Due { get; set; }

        public string Complete { get; set; }

        public long? Estimate { get; set; }

        public CustomValue[] CustomValues { get; set; }
    }

    public class Task : NewTask
    {
        public long Id { get; set; }

        public bool Deleted { get; set; }
    }

    public class NewTime
    {
        public long TaskId { get; set; }

        public string Start { get; set; }

        public string End { get; set; }

        public string Notes { get; set; }
    }

    public class Time : NewTime
    {
        public long Id { get; set; }

        public bool Deleted { get; set; }
    }
}
