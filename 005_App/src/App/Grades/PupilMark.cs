/*
 * Holds one pupil's mark as settable properties: the pupil, an image, a name, a remark, and a
 * mark's name and numeric value, each filled straight from the constructor.
 */
using Entities;
using System.Drawing;

namespace App.Grades {
  public class PupilMark {
    public PupilMark(Pupil pupil, Image image, string name, string remark, string markName, double markValue) {
      Pupil = pupil;
      Image = image;
      Name = name;
      MarkName = markName;
      MarkValue = markValue;
      // The remark argument, fourth in the parameter list, is stored in Bemerkung.
      Bemerkung = remark;
    }

    public Pupil Pupil { get; set; }
    public Image Image { get; set; }
    public string Name { get; set; }
    public string Bemerkung { get; set; }
    public string MarkName { get; set; }
    public double MarkValue { get; set; }
  }
}
