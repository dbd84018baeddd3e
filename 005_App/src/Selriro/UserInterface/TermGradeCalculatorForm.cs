/*
 * A small calculator for a term grade: marks and their weights are typed in, one pair per line
 * ("2,3" or "2,3;2" for weight 2), and the weighted average is shown. It opens no document, so
 * ShowCalculator returns null.
 */
namespace Selriro.UserInterface
{
    using System;
    using System.Globalization;
    using System.Windows.Forms;
    using ClassBook.Forms;

    public class TermGradeCalculatorForm : Form
    {
        private readonly TextBox marksText = new TextBox { Multiline = true, Height = 200, ScrollBars = ScrollBars.Vertical };
        private readonly Label resultLabel = new Label { AutoSize = true, Font = new System.Drawing.Font(Control.DefaultFont.FontFamily, 12f, System.Drawing.FontStyle.Bold) };

        public TermGradeCalculatorForm()
        {
            var layout = new DialogLayout(this, "Notenrechner", 360);
            layout.Row("Noten (Note;Gewicht):", marksText);
            layout.Row("Durchschnitt:", resultLabel);
            layout.Button("Schließen", DialogResult.Cancel);
            marksText.TextChanged += (s, e) => resultLabel.Text = Calculate(marksText.Text);
        }

        public static MainForm ShowCalculator(IWin32Window owner)
        {
            using (var form = new TermGradeCalculatorForm())
            {
                form.ShowDialog(owner);
            }
            return null;
        }

        /// <summary>The weighted average of the lines, two decimals; empty when no line is a mark.</summary>
        public static string Calculate(string lines)
        {
            double sum = 0, weights = 0;
            foreach (string line in lines.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = line.Split(';');
                double mark, weight = 1;
                if (!double.TryParse(parts[0].Trim(), NumberStyles.Float, CultureInfo.CurrentCulture, out mark))
                {
                    continue;
                }
                if (parts.Length > 1 && !double.TryParse(parts[1].Trim(), NumberStyles.Float, CultureInfo.CurrentCulture, out weight))
                {
                    weight = 1;
                }
                sum += mark * weight;
                weights += weight;
            }
            return weights > 0 ? (sum / weights).ToString("0.00", CultureInfo.CurrentCulture) : string.Empty;
        }
    }
}
