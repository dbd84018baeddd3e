/*
 * Wraps one Pupil record for data binding. Nearly every property reads and writes straight
 * through to the record, so the view model holds no copy of pupil data. Two properties convert
 * values on the way. BackColor turns the stored ARGB integer into a Color and back. DecryptedImage
 * sends the record's Image string through the hub's PictureController, which decrypts it on read
 * and encrypts it on write. Change notification comes from the record's own PropertyChanged event.
 */
namespace App.Classroom
{
    using System;
    using System.Collections.Concurrent;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq.Expressions;
    using System.Windows.Forms;
    using App.Records;
    using Entities;
    using Flags;

    public class PupilViewModel : INotifyPropertyChanged
    {
        private readonly ControllerHub controllerManager;
        private readonly Pupil pupil;

        /// <summary>
        /// Holds the last image returned by the DecryptedImage getter, and the setter compares
        /// against it by reference.
        /// </summary>
        private Image cachedImage;
        private bool placeHolderImageUsed;

        public PupilViewModel(ControllerHub controllerManager, [PupilBinding] Pupil pupil)
        {
            this.controllerManager = controllerManager;
            this.pupil = pupil;
        }

        public int ActiveNoteScheme { get => Pupil.ActiveNoteScheme; set => Pupil.ActiveNoteScheme = value; }
        /// <summary>
        /// For example, Color.Red is stored as -65536 (0xFFFF0000 as a signed int), and FromArgb
        /// turns that back into opaque red, so alpha survives the round trip.
        /// </summary>
        public Color BackColor { get => Color.FromArgb(Pupil.BackColorCode); set => Pupil.BackColorCode = value.ToArgb(); }
        public string BaseClassName { get => Pupil.BaseClassName; set => Pupil.BaseClassName = value; }
        public DateTime Birthday { get => Pupil.Birthday; set => Pupil.Birthday = value; }
        public int ClassId { get => Pupil.ClassId; set => Pupil.ClassId = value; }
        public string ClassListMarker { get => Pupil.ClassListMarker; set => Pupil.ClassListMarker = value; }
        public string Confession { get => Pupil.Confession; set => Pupil.Confession = value; }
        public int ConfessionId { get => Pupil.ConfessionId; set => Pupil.ConfessionId = value; }
        public string CustomTextId { get => Pupil.CustomTextId; set => Pupil.CustomTextId = value; }

        public Image DecryptedImage
        {
            // Decrypts again on every read instead of reusing cachedImage, and the out value from
            // DecryptImage is discarded.
            get => cachedImage = controllerManager.PictureController.DecryptImage(Pupil?.Image, pupil, out _);
            // If a binding writes back the same Image instance it last read, the reference check
            // skips re-encryption. Any other value goes to EncryptImage along with the record's
            // Image string.
            set { if (cachedImage == value) return; controllerManager.PictureController.EncryptImage(Pupil?.Image, value); }
        }

        public string FirstName { get => Pupil.FirstName; set => Pupil.FirstName = value; }
        public int Gender { get => Pupil.Gender; set => Pupil.Gender = value; }
        public int Id { get => Pupil.Id; set => Pupil.Id = value; }
        public string Image { get => Pupil.Image; set => Pupil.Image = value; }
        public string Language { get => Pupil.Language; set => Pupil.Language = value; }
        public int LanguageSeriesId { get => Pupil.LanguageSeriesId; set => Pupil.LanguageSeriesId = value; }
        public DateTime LastChanged { get => Pupil.LastChanged; set => Pupil.LastChanged = value; }
        public string LastName { get => Pupil.LastName; set => Pupil.LastName = value; }
        public string Note { get => Pupil.Note; set => Pupil.Note = value; }
        public Pupil Pupil => pupil;
        public int PupilRole { get => Pupil.PupilRole; set => Pupil.PupilRole = value; }
        public string Reminder { get => Pupil.Reminder; set => Pupil.Reminder = value; }
        public int Sortindex { get => Pupil.Sortindex; set => Pupil.Sortindex = value; }
        public int Status { get => Pupil.Status; set => Pupil.Status = value; }
        public int TextColor { get => Pupil.TextColor; set => Pupil.TextColor = value; }
        public string Training { get => Pupil.Training; set => Pupil.Training = value; }
        public float Value { get => Pupil.Value; set => Pupil.Value = value; }
        public PupilVisibility Visibility { get => Pupil.Visibility; set => Pupil.Visibility = value; }

        /// <summary>
        /// Handlers are attached to the wrapped record's event, so notifications come only from
        /// Pupil. If the record is null, subscribing is silently ignored.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged { add { if (Pupil != null) Pupil.PropertyChanged += value; } remove { if (Pupil != null) Pupil.PropertyChanged -= value; } }
    }
}
