/*
 * Runs code that may open modal dialogs and cancels each one it finds on a 50 ms timer, recording
 * its title and text in the order found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    // Closes the modal boxes that the code under test opens, as a user would, and says what they showed.
    static class Dialogs
    {
        public static List<string> CloseWhile(Action action)
        {
            var seen = new List<string>();
            // A Windows Forms timer ticks only while a message loop runs, so the ticks fire inside
            // the loop a modal dialog starts within action; if no dialog opens, nothing is
            // recorded.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // The modal forms are copied to a list first because closing one changes
                    // Application.OpenForms during the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        // Takes the private msgbox_text field when the form's type has one;
                        // otherwise the texts of its controls are joined with spaces.
                        var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f);
                        seen.Add(f.Text + ": " + (text ?? string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text))));
                        f.DialogResult = DialogResult.Cancel;
                        f.Close();
                    }
                };
                timer.Start();
                action();
            }
            return seen;
        }
    }
}
