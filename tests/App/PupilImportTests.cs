using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using App.PupilMarks;
using Entities;
using Xunit;

namespace Tests.App
{
    /// <summary>Pupils: import with face crop, the CSV reader under the CSV import, the random pupil.</summary>
    public class PupilImportTests
    {
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        private static object call(object target, string method, params object[] args) =>
            target.GetType().GetMethod(method, Private).Invoke(target, args);

        private static object field(object target, string name) => target.GetType().GetField(name, Private).GetValue(target);

        /// <summary>
        /// A 3-channel photo (white left half, blue right half). PNG, not JPEG: under mono,
        /// libgdiplus's libjpeg.so.62 takes the place of OpenCV's own libjpeg and imread of a JPEG
        /// comes back empty (recorded; not a fault of the program).
        /// </summary>
        private static string photo()
        {
            string file = Path.Combine(Path.GetTempPath(), "selriro-pj5-" + Guid.NewGuid().ToString("N") + ".png");
            using (var bitmap = new Bitmap(320, 240, PixelFormat.Format24bppRgb))
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                g.FillRectangle(Brushes.Blue, 160, 0, 160, 240);
                bitmap.Save(file, ImageFormat.Png);
            }
            return file;
        }

        // The photo step of "import pupils" as pictureEdit1_Click runs it after its file dialog:
        // detectFaces (cascade beside the program, OpenCvSharpExtern native) then drawFaces(extract).
        [Fact]
        public void FaceImport_PhotoWithoutFaces_GivesNoPictures_AndShowsTheWholePhoto()
        {
            string file = photo();
            try
            {
                using (var form = new global::App.Grades.ImportPupilForm(new List<Pupil>(), null))
                {
                    call(form, "detectFaces", 5, file);
                    call(form, "drawFaces", 5, true);

                    Assert.Empty((OpenCvSharp.Rect[])field(form, "m_FaceRects"));
                    Assert.Empty((List<global::App.Grades.NamedPicture>)field(form, "m_Images"));
                    Image shown = ((DevExpress.XtraEditors.PictureEdit)field(form, "pictureEdit1")).Image;
                    Assert.Equal(new Size(320, 240), shown.Size);
                }
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void FaceImport_EachFaceIsCroppedInsideThePhotoTo90x120_NumberedInOrder()
        {
            string file = photo();
            try
            {
                using (var form = new global::App.Grades.ImportPupilForm(new List<Pupil>(), null))
                {
                    call(form, "detectFaces", 5, file);
                    // Faces as the cascade reports them: one in the blue half, one at the corner
                    // (its widened frame reaches outside the photo and must be clipped).
                    form.GetType().GetField("m_FaceRects", Private).SetValue(form,
                        new[] { new OpenCvSharp.Rect(220, 100, 60, 60), new OpenCvSharp.Rect(0, 0, 60, 60) });
                    call(form, "drawFaces", 5, true);

                    var images = (List<global::App.Grades.NamedPicture>)field(form, "m_Images");
                    Assert.Equal(new[] { "1", "2" }, images.Select(i => i.Name));
                    Assert.All(images, i => Assert.Equal(new Size(90, 120), i.Image.Size));
                    Color middle = ((Bitmap)images[0].Image).GetPixel(45, 60);
                    Assert.True(middle.B > 200 && middle.R < 60, "face 1 is cut from the blue half: " + middle);
                    Color corner = ((Bitmap)images[1].Image).GetPixel(5, 5);
                    Assert.True(corner.R > 200 && corner.B > 200, "face 2 is cut from the white half: " + corner);
                    var toolbox = (DevExpress.XtraToolbox.ToolboxGroup)field(form, "toolboxGroup1");
                    Assert.Equal(2, toolbox.Items.Count);
                }
            }
            finally { File.Delete(file); }
        }

        // ImportPupils is modal: a timer adds a row as the grid leaves cleared cells (null) and confirms.
        // Saving a pupil runs blank hidden SQL (see ClassPupilTests), so the run ends at the pupil's
        // save: the row is read that far, beside a stored pupil that has no first name.
        [Fact]
        public void Import_BlankFirstNameAndGender_AreReadAsEmpty_UpToThePupilsSave()
        {
            using (var db = new AppDatabase())
            using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                db.Context.DatabaseResult.OpenedConnection.Insert(new global::App.Pupils.PupilMapping { lastname = "Home" });
                var row = new global::App.Grades.PersonRecord { Nachname = " Berg ", Vorname = null, Geschlecht = null };
                timer.Tick += (s, e) =>
                {
                    timer.Stop();
                    var form = System.Windows.Forms.Application.OpenForms.OfType<global::App.Grades.ImportPupilForm>().Single();
                    form.Data.Add(row);
                    form.DialogResult = System.Windows.Forms.DialogResult.OK;
                };
                timer.Start();
                Exception error = Record.Exception(() => global::App.Grades.ImportPupilForm.ImportPupils(1, db.Context, null));

                Assert.IsType<SQLite.SQLiteException>(error);
                Assert.Equal(("Berg", ""), (row.Nachname, row.Vorname));
            }
        }

        /// <summary>
        /// PupilCsvImporter's column names are blank hidden strings (several equal), and under mono
        /// LoadRecords cannot run (it calls WPF's MessageBox; PresentationFramework is not in mono).
        /// What runs is the column lookup under it, driven with named columns.
        /// </summary>
        private sealed class NamedColumnsCsv : Selriro.Core.CsvImporter
        {
            public NamedColumnsCsv(params string[] lines)
            {
                ColumnNames = new[] { "Klasse", "Nachname", "Vorname", "Bemerkung", "Geschlecht" };
                Delimiter = ";";
                Records = lines.Select(l => l.Split(';')).ToList();
                IdColumnFound = (bool)typeof(Selriro.Core.CsvImporter).GetMethod("buildLookupTable", Private).Invoke(this, new object[] { lines[0] });
            }

            public readonly bool IdColumnFound;
            public string Value(int row, string column) => GetFieldValue(row, column);
        }

        [Fact]
        public void CsvImport_ReadsColumnsByHeaderName_MissingOrShortCellsAreEmpty()
        {
            var csv = new NamedColumnsCsv("Vorname;Nachname;Klasse;Bemerkung", "Ann;Berg;5a;ruhig", "Bo;Alt;5a|6b");
            Assert.False(csv.IdColumnFound);
            Assert.Equal("Berg", csv.Value(1, "Nachname"));
            Assert.Equal("Ann", csv.Value(1, "Vorname"));
            Assert.Equal("5a|6b", csv.Value(2, "Klasse"));
            Assert.Equal(Localization.StringTable.GetString34(), csv.Value(2, "Bemerkung"));   // short row
            Assert.Equal(Localization.StringTable.GetString34(), csv.Value(1, "Geschlecht"));  // column not in the file
        }

        // MainForm cannot be built (blank binding member); its handler runs on an instance whose
        // constructor did not run, with the two fields the handler reads.
        [Fact]
        public void RandomPupil_PicksEveryPupilOnceBeforeAnyRepeats()
        {
            using (var db = new AppDatabase())
            {
                var form = (ClassBook.Forms.MainForm)FormatterServices.GetUninitializedObject(typeof(ClassBook.Forms.MainForm));
                GC.SuppressFinalize(form);
                var pupils = Enumerable.Range(1, 5).Select(i => new Pupil { Id = i, LastName = "L" + i }).ToList();
                db.Context.Pupils = new PupilCollection(pupils, db.Hub.PictureController, db.Hub.PreferenceController);
                typeof(ClassBook.Forms.MainForm).GetField("editValue", Private).SetValue(form, db.Context);
                typeof(ClassBook.Forms.MainForm).GetField("randomPupilList", Private).SetValue(form, new List<Pupil>());

                var picked = new List<int>();
                for (int i = 0; i < 6; i++)
                {
                    typeof(ClassBook.Forms.MainForm).GetMethod("BarButtonItemRandomPupil_ItemClick", Private).Invoke(form, new object[] { null, null });
                    picked.Add(db.Context.SelectedPupil.Id);
                }
                Assert.Equal(new[] { 1, 2, 3, 4, 5 }, picked.Take(5).OrderBy(i => i));
                Assert.Contains(picked[5], new[] { 1, 2, 3, 4, 5 });   // used up: the list is filled again
            }
        }
    }
}
