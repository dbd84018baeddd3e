/*
 * Supplies the display values for one pupil row tied to a single category within a subject. Entry
 * counts are fetched from the entry controller each time they are read, using the class and date
 * filter that are selected in the shared AppContext at that moment. The name label and its colour
 * come from the category. The value and count colours follow the active skin.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using App.PupilMarks;
using ClassBook.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using Entities;
using Localization;
using Selriro.Core;

namespace App.Pupils
{
    /// <inheritdoc />
    public class CategoryPanelViewModel : PupilRowBase, INotifyPropertyChanged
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
        /// <param name="category"></param>
        public CategoryPanelViewModel(AppContext mainDataSource,
                                          Pupil pupil,
                                          SubjectInfo subject,
                                          Category category) : base(pupil, subject)
        {
            // Pupil and Subject are set here as well as passed to the base, because every getter
            // in this class reads these properties; Category must be set before Name, Value, Count
            // or NameColor are read.
            MainDataSource = mainDataSource;
            Category = category;
            Subject = subject;
            Pupil = pupil;
        }

        /// <inheritdoc />
        public override string Pupilname => MainDataSource.ControllerManager.PreferenceController.GetFirstnameLastname(Pupil.FirstName, Pupil.LastName) + StringTable.GetString150() + Pupil.Id;

        /// <inheritdoc />
        public override string Name
        {
            get
            {
                return Category.ShortLabel();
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

        /// <inheritdoc />
        public override string Value
        {
            get
            {
                // The valid entries are fetched again on every read, so the result follows changes
                // to SelectedClass or SelectedDateFilter. Only entries whose Excused flag is false
                // are counted.
                var entryList = MainDataSource.ControllerManager.EntryController.GetValidEntries(MainDataSource.SelectedClass.Id,Subject.Id,Pupil.Id,Category.Id, MainDataSource.SelectedDateFilter);
                var count = 0;
                foreach (var item in entryList)
                {
                    if (item.Excused == false)
                    {
                        count++;
                    }
                }
                // With no unexcused entries the cached StringTable text is returned instead of
                // "0". For example, three entries with one excused give "2", and three entries all
                // excused give the fallback text.
                if (count > 0)
                {
                    return count.ToString();
                }
                return StringTable.CachedString406();
            }
        }

        /// <inheritdoc />
        public override string Count
        {
            get
            {
                // Count runs the same query as Value but counts every valid entry, excused or not.
                // Three entries with one excused give Count "3" and Value "2".
                var entryList = MainDataSource.ControllerManager.EntryController.GetValidEntries(MainDataSource.SelectedClass.Id, Subject.Id, Pupil.Id, Category.Id, MainDataSource.SelectedDateFilter);
                if (entryList.Count()>0)
                {
                    return entryList.Count().ToString();
                }
                return StringTable.CachedString406();
            } 
        }
        /// <inheritdoc />
        public override Color NameColor
        {
            // The category stores its colour as an integer, which is converted to a Color on each
            // read.
            get
            { return CommonExtensions.IntToColor(Category.CategoryColor); }
            set
            { _nameColor = value; }
        }
        /// <inheritdoc />
        public override Color ValueColor
        {
            // The colour is read from the default look-and-feel's form skin on each access, so it
            // follows the active skin.
            get
            { return CommonSkins.GetSkin(UserLookAndFeel.Default)[CommonSkins.SkinForm].Color.GetBackColor(); }
            set
            { _valueColor = value; }
        }
        /// <inheritdoc />
        public override Color CountColor
        {
            get
            { return CommonSkins.GetSkin(UserLookAndFeel.Default)[CommonSkins.SkinForm].Color.GetBackColor(); }
            set
            { _countColor = value; }
        }

        /// <inheritdoc />
        public Pupil Pupil { get; set; }

        /// <inheritdoc />
        public SubjectInfo Subject { get; set; }

        /// <summary>
        /// Property MainDataSource
        /// </summary>
        public AppContext MainDataSource { get; set; }

        /// <summary>
        /// Property Category
        /// </summary>
        public Category Category { get; set; }
    }
}
