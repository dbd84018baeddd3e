/*
 * Presents one pupil's marks in a single category of a subject as a report row, with text and
 * colours derived on demand from the shared application context. Every property getter recomputes
 * its value: marks are read from the cached mark tree, names and formats come from the preference
 * controller, and colours come from the category, its parent or the current skin.
 */
namespace ClassBook.Forms
{
    using System.Drawing;

    using Localization;

    using App.PupilMarks;

    using App.Records;

    using Selriro.Core;

    using Entities;
    using Category = Entities.Category;

    using DevExpress.LookAndFeel;
    using DevExpress.Skins;

    /// <summary>
    /// ReportItem class for Category reports
    /// </summary>
    public class PupilMarkRow : PupilRowBase
    {
        private Color valueColor;
        private Color nameColor;
        private Color countColor;

        /// <summary>
        /// Initializes a new instance of <see cref="PupilMarkRow"/>,
        /// </summary>
        public PupilMarkRow(AppContext source, Pupil p, SubjectInfo s, Category c) : base(p, s)
        {
            MainDataSource = source;
            Category = c;
        }

        /// <summary>
        /// The source of the report item.
        /// </summary>
        public AppContext MainDataSource
        {
            get;
            set;
        }

        /// <summary>
        /// The category associated with this report item.
        /// </summary>
        public Category Category
        {
            get;
            set;
        }

        /// <summary>
        /// Marks in this category.
        /// </summary>
        public MarkCollection MarkList
        {
            get
            {
                // Re-reads the cache on every access, so Value can run this lookup up to three
                // times in one call: once for HasCountingMarks and twice for Average.
                return MainDataSource.CachedData.GetMarkTree(Pupil.Id, Subject.Id).GetCategoryList(Category.Id);
            }
        }
        #region Overrides

        public override string Pupilname
        {
            get
            {
                // Joins the formatted pupil name, a string from the string table and the pupil Id
                // into one label.
                return MainDataSource.ControllerManager.PreferenceController.FormatName(Pupil.FirstName, Pupil.LastName) + StringTable.GetString150() + Pupil.Id;
            }
        }

        public override string Name
        {
            get
            {
                return Category.ShortLabel();
            }
        }

        public override Image PupilImage
        {
            get
            {
                bool asThumbnail = false;
                // Only the image is returned; the thumbnail flag from the out parameter is
                // discarded.
                return MainDataSource.ControllerManager.PictureController.LoadImage(Pupil.Image, Pupil, out asThumbnail);
            }
        }

        public override string Value
        {
            get
            {
                // Without counting marks no average is taken, and the fixed table string is shown
                // instead.
                if (MarkList.HasCountingMarks())
                {
                    ControllerHub controllerManager = MainDataSource.ControllerManager;
                    // When the preference equals 1, the average is turned into a mark name using
                    // the markschema of the currently selected class; any other value gives the
                    // numeric average.
                    if (controllerManager.PreferenceController.GetIntPreference(PreferenceKeys.a, 1, -1) != 1)
                    {
                        // the user wants points
                        return MarkList.Average().ToString(controllerManager.PreferenceController.GetAverageFormat(1));
                    }
                    return controllerManager.MarkschemaController.GetMarkName(MainDataSource.SelectedClass.MarkschemaId, MarkList.Average());
                }
                else
                {
                    return StringTable.CachedString406();
                }
            }
        }

        public override string Count
        {
            get
            {
                int count = 0;
                foreach (MarkEntry mark in MarkList)
                {
                    // Marks carrying the not-available mark name are left out, so three marks with
                    // one of them not available yield "2".
                    if (mark.Name != MarkSchemaMapper.NotAvailableMarkName)
                        count++;
                }
                return count.ToString();
            }
        }

        /// <value>The color of the category.</value>
        public override Color ValueColor
        {
            get
            {
                return CommonExtensions.IntToColor(Category.CategoryColor);
            }

            set
            {
                valueColor = value;
            }
        }

        public override Color NameColor
        {
            get
            {
                // A root category uses its own colour; any other category uses the colour of its
                // direct parent, looked up through the category controller.
                if (Category.IsRoot())
                {
                    return CommonExtensions.IntToColor(Category.CategoryColor);
                }
                return CommonExtensions.IntToColor(MainDataSource.ControllerManager.CategoryController.GetCategory(Category.CategoryParent).CategoryColor);
            }

            set
            {
                nameColor = value;
            }
        }

        public override Color CountColor
        {
            get
            {
                // Matches the form background colour of the default look-and-feel skin.
                return CommonSkins.GetSkin(UserLookAndFeel.Default)[CommonSkins.SkinForm].Color.GetBackColor();
            }

            set
            {
                countColor = value;
            }
        }
        #endregion
    }
}
