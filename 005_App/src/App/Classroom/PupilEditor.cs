/*
 * Edits a pupil in the pupil panel (PersonEditControl, through a PupilViewModel) inside an OK/Cancel
 * dialog. The panel edits a copy (a new picture is stored at once); OK copies it back and saves. A new pupil is created with the class's defaults, saved on
 * OK and added to the class.
 */
namespace App.Classroom
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Entities;
    using AppContext = ClassBook.Forms.AppContext;

    public class PupilEditor : Form
    {
        /// <summary>
        /// The person panel fills the client area above the button row and receives the view model
        /// at the end of the constructor.
        /// </summary>
        private readonly PersonEditControl editor = new PersonEditControl { Dock = DockStyle.Fill };

        /// <summary>
        /// Private, so these dialogs come only from the static methods below, which decide what
        /// happens after OK.
        /// </summary>
        private PupilEditor(string caption, PupilViewModel pupil)
        {
            Text = caption;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new Size(600, 560);
            // RightToLeft flow puts the first added button at the right edge, so Cancel sits
            // rightmost with OK to its left.
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Padding = new Padding(6) };
            var cancel = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel, AutoSize = true };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, AutoSize = true };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            // Enter presses OK and Escape presses Cancel; each button's DialogResult closes the
            // modal dialog with that result.
            AcceptButton = ok;
            CancelButton = cancel;
            // The Fill editor is added before the bottom panel, so docking lays it out last and it
            // takes only the space the buttons leave.
            Controls.Add(editor);
            Controls.Add(buttons);
            editor.EditValue = pupil;
        }

        public static void ShowEditPupilForm(AppContext context, Pupil pupil, IWin32Window owner)
        {
            if (pupil == null)
            {
                return;
            }
            // The panel edits this copy, so Cancel leaves the passed pupil as it was, apart from a
            // picture already stored.
            var copy = new Pupil();
            pupil.Export(copy);
            using (var form = new PupilEditor("Schüler/in bearbeiten", new PupilViewModel(context.ControllerManager, copy)))
            {
                if (form.ShowDialog(owner) == DialogResult.OK)
                {
                    copy.Export(pupil);
                    context.ControllerManager.PupilController.Save(pupil);
                }
            }
        }

        public static void EditPupil(AppContext context, Pupil pupil, IWin32Window owner)
        {
            ShowEditPupilForm(context, pupil, owner);
        }

        public static void ShowCreateNewPupilForm(AppContext context, int classId, IWin32Window owner)
        {
            // The new pupil starts with Id -1, the given class and a birthday exactly ten years
            // before today, which the panel shows as defaults.
            var pupil = new Pupil { Id = -1, Birthday = DateTime.Today.AddYears(-10), ClassId = classId };
            using (var form = new PupilEditor("Neue/r Schüler/in", new PupilViewModel(context.ControllerManager, pupil)))
            {
                if (form.ShowDialog(owner) != DialogResult.OK)
                {
                    return;
                }
                // Saved before the link is written, because the link takes pupil.Id as it stands
                // after Save.
                context.ControllerManager.PupilController.Save(pupil);
                // With a classId of zero or below, the pupil is saved but no class link is
                // written.
                if (classId > 0)
                {
                    context.ControllerManager.PupilSchoolclassController.Save(new PupilClassLink
                    {
                        Id = -1,
                        AddedAt = DateTime.Now,
                        ClassId = classId,
                        PupilId = pupil.Id
                    });
                }
            }
        }
    }
}
