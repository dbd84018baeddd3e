/*
 * IssueEntry: one entry of App.Grades.IssueCollection. The collection only stores and lists entries;
 * nothing in the program reads a member of one, so the class has none.
 */
namespace App.Grades
{
    public class IssueEntry
    {
    }
}
