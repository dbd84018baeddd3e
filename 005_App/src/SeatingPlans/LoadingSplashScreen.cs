/*
 * The wait form of the main window's splash screen manager (shown during a pupil import): a
 * caption, a progress description and a Cancel button. The command Cancel2 hands it the import's
 * CancellationTokenSource, which the Cancel button then cancels.
 */
namespace SeatingPlans
{
    using System;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    public class LoadingSplashScreen : Form
    {
        private readonly Label captionLabel = new Label { Dock = DockStyle.Top, Height = 24, Font = new Font(Control.DefaultFont, FontStyle.Bold), Text = "Bitte warten" };
        private readonly Label descriptionLabel = new Label { Dock = DockStyle.Top, Height = 36, Text = "Wird geladen ..." };
        private readonly Button cancelButton = new Button { Text = "Abbrechen", Dock = DockStyle.Bottom, Enabled = false };
        private CancellationTokenSource cancellation;

        public LoadingSplashScreen()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(320, 110);
            Padding = new Padding(10);
            var bar = new ProgressBar { Dock = DockStyle.Top, Style = ProgressBarStyle.Marquee, Height = 16 };
            Controls.Add(cancelButton);
            Controls.Add(bar);
            Controls.Add(descriptionLabel);
            Controls.Add(captionLabel);
            cancelButton.Click += (s, e) => cancellation?.Cancel();
        }

        public enum WaitFormCommand
        {
            /// <summary>Argument: the CancellationTokenSource the Cancel button cancels.</summary>
            Cancel2
        }

        public void SetCaption(string caption)
        {
            captionLabel.Text = caption;
        }

        public void SetDescription(string description)
        {
            descriptionLabel.Text = description;
        }

        public void ProcessCommand(Enum command, object argument)
        {
            if (command is WaitFormCommand && (WaitFormCommand)command == WaitFormCommand.Cancel2)
            {
                cancellation = argument as CancellationTokenSource;
                cancelButton.Enabled = cancellation != null;
            }
        }
    }
}
