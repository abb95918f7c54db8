/*
 * Builds one form holding two grids of ToothControl controls, writes each checked change to the
 * console, and lets one checkbox set ReadOnly on every tooth at once.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Example
{
    /// <summary>
    /// A dental chart: permanent teeth 1-32 and baby teeth 1-20, with a "Read only" switch
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            var form = new Form { Text = "ToothControl example", ClientSize = new Size(620, 360) };
            AddTeeth(form, 1, 32, 16, 10);
            AddTeeth(form, 0, 20, 10, 180);

            var readOnly = new CheckBox { Text = "Read only", Location = new Point(420, 190) };
            readOnly.CheckedChanged += (s, e) =>
            {
                // Only controls added directly to the form are found here, because form.Controls
                // does not search nested containers.
                foreach (var tooth in form.Controls.OfType<ToothControl.ToothControl>()) tooth.ReadOnly = readOnly.Checked;
            };
            form.Controls.Add(readOnly);
            Application.Run(form);
        }

        static void AddTeeth(Form form, int isTooth, int count, int perRow, int top)
        {
            string kind = isTooth == 1 ? "permanent" : "baby";
            for (int number = 1; number <= count; number++)
            {
                var tooth = new ToothControl.ToothControl { IsTooth = isTooth, NumberTooth = number, Text = number.ToString() };
                // Columns are 37 pixels apart and rows 77 pixels apart; for example, number 17
                // with perRow 16 lands in column 0, row 1, at (10, top + 77).
                tooth.Location = new Point(10 + (number - 1) % perRow * 37, top + (number - 1) / perRow * 77);
                // The tooth and kind variables are fresh in each pass of the loop, so each handler
                // reports its own tooth.
                tooth.OnCheckedChange += (s, e) => Console.WriteLine("{0} tooth {1} checked: {2}", kind, tooth.NumberTooth, tooth.Checked);
                form.Controls.Add(tooth);
            }
        }
    }
}
