/*
 * Converts a pupil's stored marks into the report model for each of the pupil's subjects. For each
 * subject it fills in the calculated overall mark, the final marks in date order, and a two-level
 * tree of categories and subcategories with their marks and averages. Every numeric value is
 * turned into a mark name through the mark schema of the selected class. The form's Dispose
 * override also lives here.
 */
using Localization;
using App.PupilMarks;
using App.Records;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Selriro.Reporting;
using Entities;

namespace ClassBook.Forms
{
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm, IDocumentView
    {
        /// <summary>
        /// Fills each ReportSubject in pupil.Subjects in place. It reads marks through editValue's
        /// controllers and cache. lookupDict is not read in the code shown.
        /// </summary>
        private void createReportingMarks(PupilreportViewModel pupil, Dictionary<int, Selriro.Reporting.ReportSubject> lookupDict)
        {
            foreach (Selriro.Reporting.ReportSubject rrs in pupil.Subjects)
            {
                // Subjects with a negative Id are skipped and left as they are.
                if (rrs.Id < 0) continue;
                MarkCalculator at = new MarkCalculator(this.editValue, pupil.Id, rrs.Id);
                if (at != null)
                {
                    // The subject's overall value comes from MarkCalculator for this pupil and
                    // subject, and is named using the selected class's mark schema.
                    rrs.CalculatedMark.MarkValue = at.Value;
                    rrs.CalculatedMark.Name = editValue.ControllerManager.MarkschemaController.GetMarkName(editValue.SelectedClass.MarkschemaId, at.Value);
                }
                foreach (DatedItem fm in editValue.ControllerManager.FinalmarkController.GetByPupilAndSubject(pupil.Id, rrs.Id).OrderBy(m => m.Edate))
                {
                    string markname = StringTable.GetString34();
                    // The named value is Cvalue unless Mvalue is positive. For example, Cvalue 2.4
                    // with Mvalue 0 is named from 2.4, while Mvalue 2 is named from 2.
                    double drawval = (double)fm.Cvalue;
                    if (fm.Mvalue > 0) { drawval = fm.Mvalue; }
                    markname = editValue.ControllerManager.MarkschemaController.GetMarkName(this.editValue.SelectedClass.MarkschemaId, drawval);
                    rrs.Finalmarks.Add(new Selriro.Reporting.ReportFinalmark(fm.Name, markname, fm.Cvalue, fm.Mvalue, fm.Sdate, fm.Edate, CommonExtensions.IntToColor(fm.Fm_bco)));
                }

                // Each direct sub-list of the mark tree becomes a report category, and each of its
                // own sub-lists becomes a subcategory. Marks are added in date order at both
                // levels.
                MarkCollection main = editValue.CachedData.GetMarkTree(pupil.Id, rrs.Id);
                foreach (MarkCollection rkl in main.SubMarklists)
                {
                    Color ccol = CommonExtensions.IntToColor(rkl.Category.CategoryColor);

                    ReportMarkCategory frmk = new ReportMarkCategory(rkl.Category.Name, ccol, rkl.Weight);
                    foreach (MarkEntry mark_inlist in rkl.OrderBy(m => m.Date))
                    {
                        ReportMark rmm = new ReportMark(mark_inlist.Name, mark_inlist.Mark_value, mark_inlist.Date, mark_inlist.Weight, mark_inlist.Description, mark_inlist.Note);
                        // A positive M_si links the mark to a serial input, whose subject, day,
                        // note and date are attached when that record is found.
                        if (mark_inlist.M_si > 0)
                        {
                            SubjectInstance si = editValue.ControllerManager.SerialInputController.GetById(mark_inlist.M_si);
                            if (si != null)
                            {
                                ReportSerialInput rsi = new ReportSerialInput(si.SubjectName, si.DayName, si.Note, si.Date);
                                rmm.SerialInput = rsi;
                            }
                        }
                        frmk.Marks.Add(rmm);
                    }
                    frmk.CalculatedMark.Weight = rkl.Weight;
                    // The category average is set whether or not the category has marks.
                    frmk.CalculatedMark.MarkValue = rkl.Average();
                    frmk.CalculatedMark.Name = editValue.ControllerManager.MarkschemaController.GetMarkName(editValue.SelectedClass.MarkschemaId, frmk.CalculatedMark.MarkValue);

                    foreach (MarkCollection gggg in rkl.SubMarklists)
                    {
                        Color csubcol = CommonExtensions.IntToColor(gggg.Category.CategoryColor);
                        ReportMarkSubcategory rfss = new ReportMarkSubcategory(gggg.Category.Name, csubcol, gggg.Weight);
                        foreach (MarkEntry rrr in gggg.OrderBy(m => m.Date))
                        {
                            ReportMark rmmm = new ReportMark(rrr.Name, rrr.Mark_value, rrr.Date,rrr.Weight,rrr.Description,rrr.Note);
                            if (rrr.M_si > 0)
                            {
                                SubjectInstance si = editValue.ControllerManager.SerialInputController.GetById(rrr.M_si);
                                if (si != null)
                                {
                                    ReportSerialInput rsi = new ReportSerialInput(si.SubjectName, si.DayName, si.Note, si.Date);
                                    rmmm.SerialInput = rsi;
                                }
                            }

                            rfss.Marks.Add(rmmm);
                        }
                        // A subcategory's calculated mark is filled only when it holds marks; an
                        // empty one keeps the values it was constructed with.
                        if (gggg.Count > 0)
                        {
                            rfss.CalculatedMark.Weight = gggg.Weight;
                            rfss.CalculatedMark.MarkValue = gggg.Average();
                            rfss.CalculatedMark.Name = editValue.ControllerManager.MarkschemaController.GetMarkName(editValue.SelectedClass.MarkschemaId, rfss.CalculatedMark.MarkValue);
                        }
                        frmk.MarkSubcategories.Add(rfss);

                    }
                    rrs.MarkCategories.Add(frmk);
                }



            }
        }

        /// <summary>
        /// Disposes designer components when disposing, then the base form, then editValue;
        /// editValue is disposed on any call.
        /// </summary>
        protected override void Dispose(bool t)
        {
            if (t && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(t);
            editValue?.Dispose();
        }




    }
}
