/*
 * Edit contract: lists warnings and messages, cancels or saves, and reports its dirty and editing
 * states.
 */
namespace Selriro.Core
{
    public interface IEditableDocument
    {
        System.Collections.Generic.IList<string> GetWarnings();

        System.Collections.Generic.IList<string> GetMessages();

        void Cancel();

        void Save();

            bool IsDirty { get; }

            bool IsEditing { get; }
    }
}
