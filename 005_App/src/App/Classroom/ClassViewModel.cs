/*
 * Keeps an editable copy of a school class for a form and writes it back to storage. Load builds
 * the copy with NewInitialized, loads the class's subjects, filtered attachments and both teacher
 * contacts, and fetches the mark schema list. The properties read and write that copy and the
 * loaded lists. Save pushes the copy into the target class, creates or updates the two teacher
 * contacts, and records the class. It then adds default subject categories, merges attachments and
 * subjects against what is stored, and saves the class to the database.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using App.PupilMarks;
using App.Records;
using Entities;
using Localization;
using Selriro.Core;

namespace App.Classroom
{
    public class ClassViewModel
    {
        private readonly ControllerHub controllerManager;
        private readonly BindingList<UserAttachment> _attachments = new BindingList<UserAttachment>();
        /// <summary>
        /// Working copy made in Load; most properties below and Save read it, so Load must run
        /// first or they hit a null reference.
        /// </summary>
        private SchoolClass _clonedClass;
        private string _formCaption;
        /// <summary>
        /// After Load, this and _teacher are never null: each is either fetched by its stored Id or
        /// a blank Contact.
        /// </summary>
        private Contact _classTeacher;
        private Contact _teacher;
        private List<MarkSchema> markSchemaVieModels = new List<MarkSchema>();
        private BindingList<SubjectInfo> _subjects = new BindingList<SubjectInfo>();

        public ClassViewModel(ControllerHub controllerManager_)
        {
            controllerManager = controllerManager_;
        }




        /// <summary>
        /// Run only after Load. Order matters: teacher Ids must be set on the class before
        /// RecordSchoolClass, and the class Id is read after it for the categories, attachments and
        /// subjects.
        /// </summary>
        public void Save(SchoolClass schoolclass)
        {
            _clonedClass.Export(schoolclass);

            // A new contact is recorded only when no Id is stored and the form filled something
            // in. With an Id of 0 or less and a clean contact, nothing is saved and the Id stays
            // as it is.
            if (schoolclass.ClassTeacherId <= 0 && !_classTeacher.IsClean())
            {
                var newPerson = new Contact();
                newPerson.Id = -1;
                // The edited contact's Id is set to -1 too, so whatever CopyPropertiesFrom copies
                // over carries -1 and not an old Id.
                _classTeacher.Id = newPerson.Id;
                newPerson.CopyPropertiesFrom(_classTeacher);

                // The Id returned by the controller becomes the class's reference to this contact.
                schoolclass.ClassTeacherId = controllerManager.PersonController.RecordNewSchoolClassPerson(newPerson);
            }
            else if (schoolclass.ClassTeacherId > 0)
            {
                // An existing contact is updated in place from the edited object.
                controllerManager.PersonController.SaveChanges(_classTeacher);
            }

            // Same steps as for the class teacher, but keyed on _Class_tid and the _teacher
            // contact.
            if (schoolclass._Class_tid <= 0 && !_teacher.IsClean())
            {
                var newPerson = new Contact();
                newPerson.Id = -1;
                _teacher.Id = newPerson.Id;
                newPerson.CopyPropertiesFrom(_teacher);

                schoolclass._Class_tid = controllerManager.PersonController.RecordNewSchoolClassPerson(newPerson);
            }
            else if (schoolclass._Class_tid > 0)
            {
                controllerManager.PersonController.SaveChanges(_teacher);
            }

            controllerManager.ClassController.RecordSchoolClass(schoolclass);

            // A negative Id on the copy marks a class that had no stored Id, so default categories
            // are created only once, on its first save.
            if (_clonedClass.Id < 0)
            {
                var categories = controllerManager.CategoryController.GetCategoriesByType(CategoryKind.PupilEntry);

                foreach (var category in categories)
                {
                    var newSubjectCategory = new SubjectCategory();
                    newSubjectCategory.Id = -1;
                    newSubjectCategory.IsDigital = false;
                    newSubjectCategory.Option1 = -1;
                    // Option1 -1 marks a class-level entry, in contrast to the per-subject rows
                    // below, whose Option1 is the subject Id. schoolclass.Id is read here, after
                    // the class was recorded.
                    newSubjectCategory.Option2 = schoolclass.Id;
                    newSubjectCategory.IsGraded = true;
                    newSubjectCategory.Type = -2;
                    newSubjectCategory.CategoryValue = category.Id;

                    controllerManager.SubjectCategoryController.RecordNewSubjectCategory(newSubjectCategory);
                }
            }


            // The stored list uses the same filter and order as Load, so both sides hold the same
            // subset. The lambdas take the key (Id), then handle added items, items present in
            // both (stored, edited), and removed items.
            ListMerger.MergeLists(
                controllerManager.UserAttachmentController
                    .GetAllAttachmentsByClassId(schoolclass.Id)
                    .OrderByDescending(_u => _u.Date)
                    .Where(_u => _u.AttachmentFileName == StringTable.GetString34())
                    .ToList(),


                _attachments,
                attachment => attachment.Id,
                attachment =>
                {
                    // New attachments are tied to the class through Access before they are
                    // recorded.
                    attachment.Access = schoolclass.Id;
                    controllerManager.UserAttachmentController.RecordNewAttachment(attachment);
                },
                (originalAttachment, newAttachment) =>
                {
                    // Export is called on the edited attachment with the stored one, and the
                    // edited attachment is then recorded.
                    newAttachment.Export(originalAttachment);
                    controllerManager.UserAttachmentController.RecordNewAttachment(newAttachment);
                },
                attachment => controllerManager.UserAttachmentController.DeleteUserAttachment(attachment)
            );
            
            // Subjects are merged the same way, by Id, between what is stored for the class and
            // the edited binding list.
            ListMerger.MergeLists(
                controllerManager.SubjectController.GetSubjectsBySchoolClassId(schoolclass.Id).ToList(),
                _subjects,
                subct => subct.Id,
                subct =>
                {
                    // The class Id is set before RecordSubject, and subct.Id is read only after
                    // it, so the category rows below point at the recorded subject.
                    subct.Schoolclass = schoolclass.Id;
                    controllerManager.SubjectController.RecordSubject(subct); 
                    
                    // Only Mark categories whose Option1 is 1 get a rating row for a new subject.
                    var ratingCategories = controllerManager.CategoryController.GetCategoriesByType(CategoryKind.Mark).Where(_c => _c.Option1 == 1);
                    foreach (var categorie in ratingCategories)
                    {
                        var newSubjectCategory = new SubjectCategory();
                        newSubjectCategory.Id = -1;
                        newSubjectCategory.IsDigital = false;
                        newSubjectCategory.Option1 = subct.Id;
                        newSubjectCategory.Option2 = subct.Schoolclass;
                        newSubjectCategory.IsGraded = true;
                        newSubjectCategory.Type = -2;
                        newSubjectCategory.CategoryValue = categorie.Id;
                        
                        controllerManager.SubjectCategoryController.RecordNewSubjectCategory(newSubjectCategory);
                    }
                    
                    
                    
                    // Each PupilEntry category also gets one row per new subject. For example, 3
                    // such categories and 2 new subjects give 6 rows.
                    var categories = controllerManager.CategoryController.GetCategoriesByType(CategoryKind.PupilEntry);

                    foreach (var category in categories)
                    {
                        var newSubjectCategory = new SubjectCategory();
                        newSubjectCategory.Id = -1;
                        newSubjectCategory.IsDigital = false;
                        newSubjectCategory.Option1 = subct.Id;
                        newSubjectCategory.Option2 = subct.Schoolclass;
                        newSubjectCategory.IsGraded = true;
                        newSubjectCategory.Type = -2;
                        newSubjectCategory.CategoryValue = category.Id;

                        controllerManager.SubjectCategoryController.RecordNewSubjectCategory(newSubjectCategory);
                    }
                    return;
                },
                (originalSubject, newSubject) =>
                {
                    // The stored subject goes through Export with the edited one, and the class Id
                    // is set again before recording, so an edited subject stays with this class.
                    newSubject.Export(originalSubject);
                    newSubject.Schoolclass = schoolclass.Id;
                    controllerManager.SubjectController.RecordSubject(newSubject);
                },
                subct => controllerManager.SubjectController.DeleteSubject(subct)
            );

            
            // Runs last, after all controller calls have changed the passed-in class.
            schoolclass.SaveDataToDatabase();
        }

        /// <summary>
        /// Fills the view model from a class. The class passed in is not edited; edits go to the
        /// copy until Save.
        /// </summary>
        public void Load(SchoolClass clonedSchoolClass)
        {
            FormCaption = clonedSchoolClass.Name;

            _clonedClass = clonedSchoolClass.NewInitialized();


            /////Das BindingList soll erhalten bleiben. 
            _subjects.Clear();
            // Subjects are loaded whatever the Id is, while attachments below are loaded only for
            // an Id of 0 or more.
            _subjects.AddRange(controllerManager.SubjectController.GetSubjectsBySchoolClassId(clonedSchoolClass.Id));
            
            _attachments.Clear();
            if (clonedSchoolClass.Id >= 0)
            {
                // Newest first, and only attachments whose file name matches the StringTable
                // entry, the same filter Save merges against.
                var attachments = controllerManager.UserAttachmentController
                    .GetAllAttachmentsByClassId(clonedSchoolClass.Id)
                    .OrderByDescending(_u => _u.Date)
                    .Where(_u => _u.AttachmentFileName == StringTable.GetString34());
                
                foreach (var wAttachment in attachments)
                {
                    // Each attachment is initialized before it goes into the bound list.
                    wAttachment.Initialize();
                    _attachments.Add(wAttachment);
                }
            }

            // An Id of 0 or less means no contact is stored; a blank Contact lets the form fill
            // one in, and Save records it only if it is no longer clean.
            if (_clonedClass.ClassTeacherId > 0)
            {
                _classTeacher = controllerManager.PersonController.GetSchoolClassPersonById(_clonedClass.ClassTeacherId);
            }
            else
            {
                _classTeacher = new Contact();
            }

            if (_clonedClass._Class_tid > 0)
            {
                _teacher = controllerManager.PersonController.GetSchoolClassPersonById(_clonedClass._Class_tid);
            }
            else
            {
                _teacher = new Contact();
            }

            // Replaces the schema list reference; MarkschemaId below holds the selected Id on the
            // copy.
            MarkSchemaVieModels =
                controllerManager.MarkschemaDescriptionController.GetAllSchemaDescriptions().ToList();
        }

        public BindingList<UserAttachment> Attachments => _attachments;

        public int Id
        {
            get => _clonedClass.Id;
            set => _clonedClass.Id = value;
        }

        public string Name
        {
            get => _clonedClass.Name;
            set => _clonedClass.Name = value;
        }

        public string Room
        {
            get => _clonedClass.Room;
            set => _clonedClass.Room = value;
        }

        public string Year
        {
            get => _clonedClass.Year;
            set => _clonedClass.Year = value;
        }

        public Color BackColor
        {
            get => _clonedClass.BackgroundColor;
            set => _clonedClass.BackgroundColor = value;
        }
        public Color TextColor
        {
            // The text colour is stored in TotalCount as an ARGB integer; setting a colour and
            // reading it back returns the same ARGB value.
            get => Color.FromArgb(_clonedClass.TotalCount);
            set => _clonedClass.TotalCount = value.ToArgb();
        }

        public int Sortindex
        {
            get => _clonedClass.SortIndex;
            set => _clonedClass.SortIndex = value;
        }

        public string FormCaption
        {
            get => _formCaption;
            set => _formCaption = value;
        }

        public Contact ClassTeacher
        {
            get => _classTeacher;
            set => _classTeacher = value;
        }

        public Contact Teacher
        {
            get => _teacher;
            set => _teacher = value;
        }

        public BindingList<SubjectInfo> Subjects
        {
            get => _subjects;
            set => _subjects = value;
        }

        public int MarkschemaId
        {
            get => _clonedClass.MarkschemaId;
            set => _clonedClass.MarkschemaId = value;
        }

        public ControllerHub ControllerManager => controllerManager;

        public List<MarkSchema> MarkSchemaVieModels
        {
            get => markSchemaVieModels;
            set => markSchemaVieModels = value;
        }
    }
}
