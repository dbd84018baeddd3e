/*
 * Contract for a view offering a caption, Refresh2 and Reset actions, a ControllerHub, an
 * AppSession, and OwnerWindow-based caption formatting and context.
 */
using App.Records;
using SeatingPlans;

namespace App.PupilMarks
{
    public interface IDocumentView
    {
        string DocumentCaption { get; }

        void Refresh2();

        ControllerHub ControllerManager { get; }

        void Reset();

        string FormatCaption(OwnerWindow window);

        void ApplyContext(OwnerWindow window);

        AppSession DatabaseResult { get; }
    }
}
