// The captions of the class dialog. The caption texts are not part of the sources: each caption is
// a placeholder that reads as its own name; Subject_Name is the grid's field name, the subject's Name.
namespace App.Classroom
{
    /// <summary>
    /// Each member returns its own name through nameof, which the compiler fixes at build time, so
    /// every read gives the same string and renaming a property changes the caption it yields.
    /// </summary>
    internal static class Resource
    {
        /// <summary>
        /// None of these members takes arguments or reads any culture setting, so a caption here is
        /// the same everywhere it is shown.
        /// </summary>
        public static string Global_Add => nameof(Global_Add);
        public static string Global_Cancel => nameof(Global_Cancel);
        public static string Global_Delete => nameof(Global_Delete);
        public static string Global_Edit => nameof(Global_Edit);
        public static string Global_Ok => nameof(Global_Ok);
        public static string Global_Room => nameof(Global_Room);
        public static string Global_Uat_Title => nameof(Global_Uat_Title);
        public static string SchooclassDetailsForm_ColumnCaption_SortingIndex => nameof(SchooclassDetailsForm_ColumnCaption_SortingIndex);
        public static string SchoolclassDetailsForm_Title_General => nameof(SchoolclassDetailsForm_Title_General);
        public static string SchoolclassDetailsForm_Title_Options => nameof(SchoolclassDetailsForm_Title_Options);
        public static string SchoolclassDetailsForm_Title_Teachers => nameof(SchoolclassDetailsForm_Title_Teachers);
        public static string SchoolclassDetailsForm_Title_TeachersH => nameof(SchoolclassDetailsForm_Title_TeachersH);
        public static string SchoolclassDetailsForm_fieldname_Name => nameof(SchoolclassDetailsForm_fieldname_Name);
        public static string SchoolclassDetailsForm_no_markschema => nameof(SchoolclassDetailsForm_no_markschema);
        public static string SchoolclassDialog_FieldName_Color => nameof(SchoolclassDialog_FieldName_Color);
        public static string SchoolclassEditingForm_Title => nameof(SchoolclassEditingForm_Title);
        public static string SchoolclassEditingForm_Title_AddClass => nameof(SchoolclassEditingForm_Title_AddClass);
        public static string SchoolclassEditingForm_Title_Edit => nameof(SchoolclassEditingForm_Title_Edit);
        /// <summary>
        /// Unlike the others, this returns a fixed literal, so renaming the property leaves its
        /// value unchanged; the text must still equal the subject's property name for the grid
        /// column to find its data.
        /// </summary>
        public static string Subject_Name => "Name";
    }
}
