/*
 * Lets a user edit one GradeDisplaySettings object: three check boxes, a decimal-place spinner and
 * a rounding-method combo box are bound to its properties. Assigning EditValue rebinds every
 * editor and also binds the control's own PossibleRoundingMethod to the object's list, whose
 * setter refills the combo box with one item per Category.
 */
using System.Collections.Generic;
using System.Linq;
using App.PupilMarks;
using App.Records;
using Selriro.Core;

namespace App.Classroom
{
    public partial class NotesOutputSettingsControl : DevExpress.XtraEditors.XtraUserControl
    {
        private GradeDisplaySettings editValue;
        private List<Category> possibleRoundingMethod;
        public NotesOutputSettingsControl()
        {
            InitializeComponent();
            CommonExtensions.DisableAllCustomization(this);
        }
        public GradeDisplaySettings EditValue
        {
            get
            {
                return editValue;
            }
            set
            {
                // Reference comparison, so assigning the same object again skips rebinding.
                if (editValue == value)
                    return;
                editValue = value;
                initializeDataBindings();
            }
        }
        public List<Category> PossibleRoundingMethod
        {
            get
            {
                return possibleRoundingMethod;
            }
            set
            {
                // The same list instance leaves the items untouched; a non-null list is required
                // because Select runs on it.
                if (possibleRoundingMethod == value)
                    return;
                possibleRoundingMethod = value;
                imageComboBoxEdit1.Properties.Items.Clear();
                // Each item shows the formatter's description but stores the Category itself, so
                // the bound RoundingMethod receives a Category.
                imageComboBoxEdit1.Properties.Items.AddRange(possibleRoundingMethod.Select((c) => new DevExpress.XtraEditors.Controls.ImageComboBoxItem() { Description = PupilNameTypeFormatter.GetDescription(c), Value = c }).ToList());
            }
        }
        void initializeDataBindings()
        {
            BindingHelper.BindComponent(showMarksAvgsAsNameCheckEdit, "EditValue", editValue, "AnzeigeSchnitteAlsName", null);
            BindingHelper.BindComponent(showMarksAsNameForCalculatedEndNotesCheckEdit, "EditValue", editValue, "AnzeigeErrechnetenEndnoteAlsName", null);
            BindingHelper.BindComponent(showMarksAsNameForEndNotesCheckEdit, "EditValue", editValue, "AnzeigeEndnoteAlsName", null);
            BindingHelper.BindComponent(countOfDecimalPlacesSpinEdit, "EditValue", editValue, "AnzahlDerNachkommastellen", null);
            BindingHelper.BindComponent(imageComboBoxEdit1, "EditValue", editValue, "RoundingMethod", null);
            // Binds this control's own property, so the settings object supplies the
            // rounding-method choices through the setter above.
            BindingHelper.BindComponent(this, "PossibleRoundingMethod", editValue, "PossibleRoundingMethod", null);
        }
    }
}
