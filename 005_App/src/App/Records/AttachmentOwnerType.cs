/*
 * The implicit values 0 to 4 follow declaration order.
 */
namespace App.Records
{
    public enum AttachmentOwnerType
    {
        Pupil,
        ClassEntry,
        PupilEntry,
        SchoolClass,
        Value4
    }
}
