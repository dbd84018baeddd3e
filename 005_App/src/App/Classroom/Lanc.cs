// The caption of the pupil entry dialog. The caption text is not part of the sources: it is a
// placeholder that reads as its own name.
namespace App.Classroom
{
    internal static class Lanc
    {
        public static string pupilentry => nameof(pupilentry);
    }
}
