/*
 * Modal progress window for uploads and downloads: shows the ProgressReporter's caption and its
 * latest text, with a running marquee bar. The caller closes it when the work ends.
 */
namespace Selriro.UserInterface
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using global::App.Classroom;

    public class ProgressForm : Form
    {
        /// <summary>
        /// AutoSize is off so the label keeps a fixed 40-pixel band at the top, and a long progress
        /// text wraps inside it instead of resizing the window.
        /// </summary>
        private readonly Label textLabel = new Label { AutoSize = false, Dock = DockStyle.Top, Height = 40, TextAlign = ContentAlignment.MiddleLeft };
        /// <summary>
        /// This is the reporter being shown. This form's handler is attached to its PropertyChanged
        /// event only while it is the value of this field.
        /// </summary>
        private ProgressReporter editValue;

        public ProgressForm()
        {
            Text = "Bitte warten";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            // Without a control box the user has no close button, so the window stays up until the
            // code that opened it closes it.
            ControlBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(420, 90);
            Padding = new Padding(10);
            Controls.Add(new ProgressBar { Style = ProgressBarStyle.Marquee, Dock = DockStyle.Top, Height = 20 });
            // Docked controls are laid out from the last one added, so the label takes the top
            // edge and the marquee bar sits just below it.
            Controls.Add(textLabel);
        }

        public ProgressReporter EditValue
        {
            get { return editValue; }
            set
            {
                // The handler is detached from the old reporter first, so its later changes no
                // longer repaint this form.
                if (editValue != null)
                {
                    editValue.PropertyChanged -= handlePropertyChanged;
                }
                editValue = value;
                if (editValue != null)
                {
                    editValue.PropertyChanged += handlePropertyChanged;
                }
                // The form repaints at once so it shows the new reporter's values before any
                // change event arrives, or the default title when the value is null.
                showValues();
            }
        }

        private void handlePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // PropertyChanged may be raised on a worker thread. BeginInvoke moves the repaint onto
            // the form's thread without making the reporter wait for it.
            if (InvokeRequired)
            {
                BeginInvoke((MethodInvoker)showValues);
            }
            else
            {
                showValues();
            }
        }

        private void showValues()
        {
            // A missing reporter or caption falls back to the default title, and a null text
            // empties the label.
            Text = editValue?.ProgressCaption ?? "Bitte warten";
            textLabel.Text = editValue?.ProgressText;
        }
    }
}
