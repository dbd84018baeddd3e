/*
 * The weighted average mark of a pupil in a subject (over the context's cached mark tree) and
 * its name in the class's mark scheme.
 */
namespace App.PupilMarks
{
    using System.Drawing;
    using ClassBook.Forms;

    public class MarkCalculator
    {
        public MarkCalculator(AppContext context, int pupilId, int subjectId)
        {
            MarkList = context.CachedData.GetMarkTree(pupilId, subjectId);
            Value = MarkList.Average();
            if (context.SelectedClass != null && MarkList.HasCountingMarks())
            {
                Name = context.ControllerManager.MarkschemaController.GetMarkName(context.SelectedClass.MarkschemaId, Value);
            }
            else
            {
                Name = string.Empty;
            }
        }

        public MarkCollection MarkList { get; }

        public double Value { get; }

        public string Name { get; }

        /// <summary>No colour of its own: panels keep their background.</summary>
        public Color Color
        {
            get { return Color.Empty; }
        }
    }
}
