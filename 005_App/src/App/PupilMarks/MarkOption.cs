/*
 * A mark as offered on the mark buttons: its name in the mark scheme and its value.
 */
namespace App.PupilMarks
{
    public class MarkOption
    {
        public string Markname { get; set; }

        public double Markvalue { get; set; }
    }
}
