/*
 * Data of the class entries report: the course (class) with its subjects, the entry kinds under
 * each subject and the class entries under each kind.
 */
namespace Selriro.Reporting
{
    public class ClassEntryMainReportDatasource
    {
        public ClassEntryCourse Course { get; set; }
    }
}
