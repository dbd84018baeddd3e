/*
 * Turns one pupil and one final-mark record into a display row. Name, picture, value and count
 * text, and colours are all worked out each time they are read, from the mark and the shared
 * application context. MainDataSource and FinalMark must be set before any property is read.
 */
using System;
using System.Drawing;
using App.Records;
using Entities;
using Selriro.Core;
namespace ClassBook.Forms
{
    public class MarkRowItem : PupilRowBase
    {
        #region Fields
        Pupil pupil; Color valueColor; Color nameColor; Color countColor;
        #endregion
        #region Ctor
        /// <summary>
        /// Every getter relies on the context and mark stored here. The pupil reference is kept
        /// separately for the image lookup.
        /// </summary>
        public MarkRowItem(AppContext data, Pupil pupil, SubjectInfo _class, DatedItem finalMark) : base(pupil, _class)
        {
            this.pupil = pupil;
            MainDataSource = data;
            FinalMark = finalMark;
        }
        #endregion
        #region Properties
        //Base Properties
        public override string Pupilname => MainDataSource.ControllerManager.PreferenceController.GetPupilname(Pupil.FirstName, Pupil.LastName) + "@" + Pupil.Id.ToString();
        /// <summary>
        /// The row's Name comes from the final mark, not from the pupil.
        /// </summary>
        public override string Name => FinalMark.Name;
        public override System.Drawing.Image PupilImage
        {
            get
            {
                bool isDefault;
                return MainDataSource.ControllerManager.PictureController.GetImage(pupil.Image, pupil, out isDefault);
            }
        }
        public override string Value
        {
            get
            {
                // An Mvalue of -1 means no value, so Cvalue is shown instead; for example, Mvalue
                // -1 and Cvalue 2.5 give 2.5.
                double val = FinalMark.Mvalue == -1 ? FinalMark.Cvalue : FinalMark.Mvalue;
                ControllerHub _controllerManager = MainDataSource.ControllerManager;
                // A preference value of 1 turns mark schemas on, and the number becomes a letter
                // from the selected class's schema. Otherwise it is formatted with the string
                // returned by GetDoubleValue(1).
                if (_controllerManager.PreferenceController.GetIntValue(PreferenceKeys.MarkschemaEnabled, 1, -1) == 1)
                    return _controllerManager.MarkschemaController.GetMarkLetter(MainDataSource.SelectedClass.MarkschemaId, val);
                else
                    return val.ToString(_controllerManager.PreferenceController.GetDoubleValue(1));
            }
        }
        public override string Count
        {
            get
            {
                // Without an Mvalue, Value already shows Cvalue, so Count shows a dash instead of
                // repeating it.
                if (FinalMark.Mvalue == -1)
                    return "-";
                else
                {
                    ControllerHub _controllerManager = MainDataSource.ControllerManager;
                    if (_controllerManager.PreferenceController.GetIntValue(PreferenceKeys.MarkschemaEnabled, 1, -1) == 1)
                        return _controllerManager.MarkschemaController.GetMarkLetter(MainDataSource.SelectedClass.MarkschemaId, FinalMark.Cvalue);
                    else
                        return FinalMark.Cvalue.ToString(_controllerManager.PreferenceController.GetDoubleValue(1));
                }
            }
        }
        public DatedItem FinalMark { get; set; }
        //FormatFromMark
        public override Color NameColor { get => Color.FromArgb(FinalMark.Fm_bco); set => nameColor = value; }
        /// <summary>
        /// All three colour getters read the mark's Fm_bco ARGB value, so a colour passed to a
        /// setter is stored but never returned.
        /// </summary>
        public override Color ValueColor { get => Color.FromArgb(FinalMark.Fm_bco); set => valueColor = value; }
        public override Color CountColor { get => Color.FromArgb(FinalMark.Fm_bco); set => countColor = value; }
        public AppContext MainDataSource { get; set; }
        #endregion
    }
}
