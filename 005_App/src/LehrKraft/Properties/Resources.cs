// The program's own resources (the project LehrKraft's Properties.Resources): property names of
// the subject list's computed columns, the selection label's format, the category separators, and
// the report's "no image" placeholder (blank).
namespace LehrKraft.Properties
{
    internal static class Resources
    {
        public static string MarkCategoryColorPropertyName => "MarkCategoryColor";
        public static string MarkCategoryFullnamePropertyName => "MarkCategoryFullname";
        public static string SubjectPropertyName => "Subject";
        public static string SelectionLabelText => "{0}";
        public static string FullnameCategorySeparator => " (";
        public static string CloseBracket => ")";
        public static string noimage => string.Empty;
    }
}
