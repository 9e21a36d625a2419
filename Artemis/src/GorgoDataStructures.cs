/*
 * Declares interfaces for a progress dialog and a status dialog, plus an enum naming three object
 * kinds: custom field, task and time.
 */
namespace Artemis
{
    public interface IThreadSafeProgressDialog
    {
        double Value { get; set; }
        double Maximum { get; set; }
        bool IsIndeterminate { get; set; }
    }

    public interface IThreadSafeStatusDialog
    {
        void ChangeStatus(string text);
    }

    public enum GorgoSyncObjectType
    {
        CustomField,
        Task,
        Time
    }
}
