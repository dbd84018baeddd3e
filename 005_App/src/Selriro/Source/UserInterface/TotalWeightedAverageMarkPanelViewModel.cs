/*
 * Builds a pupil row that shows the pupil's total weighted average mark in one subject. The
 * constructor creates a MarkCalculator from the context, pupil id and subject id. The row's name
 * and all three colours are read from that calculator. Value uses a preference to decide between
 * showing the mark from the selected class's mark schema and the plain averaged number. Count is
 * always empty.
 */
using System.ComponentModel;
using System.Drawing;
using App.PupilMarks;
using App.Pupils;
using App.Records;
using ClassBook.Forms;
using Entities;
using Localization;
using Selriro.Core;

namespace Selriro.Source.UserInterface
{
    /// <inheritdoc />
    internal class TotalWeightedAverageMarkPanelViewModel : PupilRowBase, INotifyPropertyChanged
    {

        private Color _valueColor;
        private Color _nameColor;
        private Color _countColor;

        /// <summary>
        /// Konstruktor der Klasse
        /// </summary>
        /// <param name="mainDataSource"></param>
        /// <param name="pupil"></param>
        /// <param name="subject"></param>
        public TotalWeightedAverageMarkPanelViewModel(AppContext mainDataSource,
                                           Pupil pupil,
                                           SubjectInfo subject) : base(pupil, subject)
        {
            MainDataSource = mainDataSource;
            // One calculator is created per view model, and every getter below reads this instance
            // rather than building a new one.
            TotalWeightedAverageMark = new MarkCalculator(mainDataSource, pupil.Id, subject.Id);
        }

        /// <inheritdoc />
        public override string Pupilname => MainDataSource.ControllerManager.PreferenceController.GetFirstnameLastname(Pupil.FirstName, Pupil.LastName) + StringTable.GetString150() + Pupil.Id;

        /// <inheritdoc />
        public override string Name
        {
            get
            {
                return TotalWeightedAverageMark.Name;
            }
        }

        /// <inheritdoc />
        public override Image PupilImage
        {
            get
            {
                return MainDataSource.ControllerManager.PictureController.GetPupilImage(Pupil.Image, Pupil, out var _);
            }
        }

        public MarkCalculator TotalWeightedAverageMark { get; set; }

        /// <inheritdoc />
        public override string Value
        {
            get
            {
                // Despite its name, this variable holds the controller manager, which gives access
                // to both the preference controller and the mark schema controller.
                var preferenceController = MainDataSource.ControllerManager;
                var valueInt = preferenceController.PreferenceController.GetIntegerPreferenceValue(PreferenceKeys.ShowTotalMarkValueWithMarkschema, 1);
                // When the preference equals 1, the value that is also passed as the second
                // argument above, the average is converted through the mark schema of the
                // currently selected class.
                if (valueInt == 1)
                {
                    return preferenceController.MarkschemaController.CalculateMark(MainDataSource.SelectedClass.MarkschemaId, TotalWeightedAverageMark.Value);
                }
                else
                {
                    // Any other preference value shows the raw average, formatted with what
                    // GetAverageDecimalDigits returns.
                    return TotalWeightedAverageMark.Value.ToString(preferenceController.PreferenceController.GetAverageDecimalDigits());
                }
            }
        }

        /// <inheritdoc />
        public override string Count
        {
            get
            {
                // This row shows no count, so an empty string is returned instead of a number.
                return string.Empty;
            }
        }

        /// <inheritdoc />
        public override Color NameColor
        {
            // The name, value and count colours all come from the calculator, so the whole row is
            // shown in one colour.
            get
            { return TotalWeightedAverageMark.Color; }
            set
            { _nameColor = value; }
        }

        /// <inheritdoc />
        public override Color ValueColor
        {
            get
            { return TotalWeightedAverageMark.Color; }
            set
            { _valueColor = value; }
        }

        /// <inheritdoc />
        public override Color CountColor
        {
            get
            { return TotalWeightedAverageMark.Color; }
            set
            { _countColor = value; }
        }

        /// <summary>
        /// Property MainDataSource
        /// </summary>
        public AppContext MainDataSource { get; set; }

        private MarkCollection MarkList
        {
            get
            {
                return MainDataSource.CachedData.GetMarkList(Pupil.Id, Subject.Id);
            }
        }
    }
}
