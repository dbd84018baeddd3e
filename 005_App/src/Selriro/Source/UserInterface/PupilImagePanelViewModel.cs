/*
 * A pupil row that shows only the pupil's picture and formatted name. Name, Value and Count all
 * return one and the same StringTable text. Every colour getter returns white whatever was
 * assigned. The row keeps the shared AppContext, which is needed to format the name and look up
 * the picture.
 */
using System.ComponentModel;
using System.Drawing;
using App.Pupils;
using ClassBook.Forms;
using Entities;
using Localization;
using Selriro.Core;

namespace Selriro.Source.UserInterface
{
    /// <inheritdoc />
    internal class PupilImagePanelViewModel : PupilRowBase, INotifyPropertyChanged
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
        public PupilImagePanelViewModel(AppContext mainDataSource,
                                           Pupil pupil,
                                           SubjectInfo subject) : base(pupil, subject)
        {
            // MainDataSource has to be set here, because Pupilname and PupilImage reach their
            // controllers through it.
            MainDataSource = mainDataSource;
            NameColor = _nameColor;
        }

        /// <inheritdoc />
        public override string Pupilname => MainDataSource.ControllerManager.PreferenceController.GetFirstnameLastname(Pupil.FirstName, Pupil.LastName) + StringTable.GetString150() + Pupil.Id;

        /// <inheritdoc />
        public override string Name
        {
            get
            {
                // Name, Value and Count all return this same text, so the row shows no category or
                // mark data.
                return StringTable.GetString34();
            }
        }

        /// <inheritdoc />
        public override Image PupilImage
        {
            get
            {
                // The picture controller resolves the image from the pupil's stored image and the
                // pupil itself. Its extra out result is discarded.
                return MainDataSource.ControllerManager.PictureController.GetPupilImage(Pupil.Image,Pupil, out var _);
            }
        }

        /// <inheritdoc />
        public override string Value
        {
            get
            {
                return StringTable.GetString34();
            }
        }

        /// <inheritdoc />
        public override string Count
        {
            get
            {
                return StringTable.GetString34();
            }
        }
        /// <inheritdoc />
        public override Color NameColor
        {
            // Each colour getter returns Color.White on every read, independent of any value set.
            get
            { return Color.White; }
            set
            { _nameColor = value; }
        }
        /// <inheritdoc />
        public override Color ValueColor
        {
            get
            { return Color.White; }
            set
            { _valueColor = value; }
        }
        /// <inheritdoc />
        public override Color CountColor
        {
            get
            { return Color.White; }
            set
            { _countColor = value; }
        }

        /// <summary>
        /// Property MainDataSource
        /// </summary>
        public AppContext MainDataSource { get; set; }
    }
}
