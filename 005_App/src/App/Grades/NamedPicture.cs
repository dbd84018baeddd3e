/*
 * Pairs an image with a name; the one-argument constructor leaves Image null, and both properties
 * stay freely settable afterwards.
 */
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing;

namespace App.Grades
{
    public class NamedPicture
    {
        public NamedPicture(string Bezeichnung) { Image = null; Name = Bezeichnung; }
        public NamedPicture(System.Drawing.Image Bild, string Bezeichnung) { Image = Bild; Name = Bezeichnung; }

        public System.Drawing.Image Image { get; set; }
        public string Name { get; set; }
    }
}
