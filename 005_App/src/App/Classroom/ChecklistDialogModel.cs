/*
 * Holds the values the checklist dialog edits: a name, a due date, a description, and a
 * PupilCollection built from the pupils of MainDataSource.SelectedClass. LoadFrom fills these from
 * a stored Checklist. For any pupil without a row it creates and saves one with Chkl_pup_as 0, and
 * it marks pupils whose row has Chkl_pup_as 1. ApplyChanges later copies the edited fields back
 * onto the Checklist. The editor binds to these properties, so the object must be fully loaded
 * before the dialog is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using App.PupilMarks;
using ClassBook.Forms;
using Entities;
using f = Entities.ChecklistPupil;

namespace App.Classroom
{
    public class ChecklistDialogModel
    {
        #region Init

        public ChecklistDialogModel(global::ClassBook.Forms.AppContext DataSource)
        {
            this.MainDataSource = DataSource;
            this.ControllerManager = MainDataSource.ControllerManager;

            // Starts empty rather than null, so a new checklist gets a non-null Chkl_rem when
            // created.
            this.Description = string.Empty;

            List<Pupil> lstPupils = this.MainDataSource.ControllerManager.PupilController.GetClassPupils(MainDataSource.SelectedClass.Id).ToList();
            this.Pupils = new PupilCollection(lstPupils, MainDataSource.ControllerManager.PictureController, MainDataSource.ControllerManager.PreferenceController);
        }

        #endregion

        #region Methods

        public void LoadFrom(Checklist checklist)
        {
            this.Name = checklist.Title;
            this.TargetDate = checklist.DueDate;
            this.Description = checklist.Chkl_rem;

            // Rebuilds Pupils, so any marks made on the collection built in the constructor are
            // discarded.
            List<Pupil> lstPupils = this.MainDataSource.ControllerManager.PupilController.GetClassPupils(MainDataSource.SelectedClass.Id).ToList();
            this.Pupils = new PupilCollection(lstPupils, MainDataSource.ControllerManager.PictureController, MainDataSource.ControllerManager.PreferenceController);
            foreach (Pupil Pupil in this.Pupils)
            {
                f ChecklistPupil = this.MainDataSource.ControllerManager.ChecklistPupilController.FindPupilEntry(checklist.Id, Pupil.Id);
                // After this branch every pupil of the class has a stored row for the checklist,
                // so later comparisons of Chkl_pup_as find a row for each pupil.
                if (ChecklistPupil == null)
                {
                    ChecklistPupil = this.MainDataSource.ControllerManager.CreateEntity<f>();
                    ChecklistPupil.Chkl_pup_lc = global::System.DateTime.Now;
                    ChecklistPupil.Chkl_pup_as = 0;
                    ChecklistPupil.Chkl_pup_chks = 0;
                    ChecklistPupil.Chkl_pup_chkl = checklist.Id;
                    ChecklistPupil.Chkl_pup_p = Pupil.Id;
                    ChecklistPupil.Chkl_pup_r = string.Empty;

                    this.MainDataSource.ControllerManager.ChecklistPupilController.Save(ChecklistPupil);
                }

                // Only a Chkl_pup_as of exactly 1 marks the pupil; 0 or any other value leaves it
                // unmarked.
                if (ChecklistPupil.Chkl_pup_as == 1)
                {
                    this.Pupils.SetValue(Pupil, true);
                }
            }
        }

        #endregion

        #region Properties

        public global::App.Records.ControllerHub ControllerManager { get; private set; }
        public global::ClassBook.Forms.AppContext MainDataSource { get; private set; }

        #region Pupils

        private string name;

        private global::App.PupilMarks.PupilCollection m_Pupils;

        public global::App.PupilMarks.PupilCollection Pupils
        {
            get { return m_Pupils; }
            set { m_Pupils = value; }
        }

        #endregion

        #region Name

        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        #endregion

        #region TargetDate

        private global::System.DateTime targetDate;

        public global::System.DateTime TargetDate
        {
            get { return this.targetDate; }
            set { this.targetDate = value; }
        }
        #endregion

        #region Description

        private string description;

        public string Description
        {
            get { return this.description; }
            set { this.description = value; }
        }
        #endregion

        #endregion

        #region Update
        /// <summary>
        /// Each field is compared and copied separately, and the result is true if any of them
        /// differed. Example: if only Chkl_rem was null and Description is an empty string, the
        /// string comparison reports a difference. Chkl_rem is then set and true is returned, while
        /// Title and DueDate stay as they were.
        /// </summary>
        public bool ApplyChanges(Checklist clChecklist)
        {
            bool boolChanged = false;

            if (clChecklist.Title != this.Name)
            {
                clChecklist.Title = this.Name;
                boolChanged = true;
            }

            // The full DateTime is compared, so a different time of day on the same date also
            // counts as a change.
            if (clChecklist.DueDate != this.TargetDate)
            {
                clChecklist.DueDate = this.TargetDate;
                boolChanged = true;
            }

            if (clChecklist.Chkl_rem != this.Description)
            {
                clChecklist.Chkl_rem = this.Description;
                boolChanged = true;
            }

            return boolChanged;
        }

        #endregion
    }
}
