// Shared by the G7 and device settings tests.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

/// <summary>Answers the coming modal dialogs in turn the way a user would: types a file name (if given) and clicks a button.</summary>
internal static class DialogAnswer
{
    /// <summary>
    /// Holds one entry per answered dialog: the form's private msgbox_text field if it has one,
    /// otherwise its caption.
    /// </summary>
    public static readonly List<string> Texts = new List<string>();
    public static int Answered;
    private static Timer m_timer;

    public static void Next(params string[] steps)
    {
        Answered = 0;
        Texts.Clear();
        Queue<string> queue = new Queue<string>(steps);
        // Stops the timer of an earlier call so two step queues never click at once.
        if (m_timer != null) m_timer.Stop();
        Timer timer = m_timer = new Timer { Interval = 100 };
        int ticks = 0;
        timer.Tick += delegate
        {
            // Gives up after 300 ticks of 100 ms, about 30 seconds, even with steps left.
            if (queue.Count == 0 || ++ticks > 300) { timer.Stop(); return; }
            string step = queue.Peek();
            // A step is button text, optionally followed by "|" and text to type, e.g.
            // "Save|a.txt".
            string buttonText = step.Split('|')[0];
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                Button button = All(form).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == buttonText && b.Visible);
                // Skips non-modal forms, so same-named buttons on the shown view are never
                // clicked.
                if (!form.Modal || button == null) continue;
                queue.Dequeue();
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Texts.Add(text != null ? (string)text.GetValue(form) : form.Text);
                if (step.Contains("|"))
                    All(form).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.Visible).Text = step.Split('|')[1];
                button.PerformClick();
                Answered++;
                // Answers one dialog per tick, so the next step waits for the next dialog.
                return;
            }
        };
        timer.Start();
    }

    private static IEnumerable<Control> All(Control parent)
    {
        foreach (Control child in parent.Controls)
        {
            yield return child;
            foreach (Control grandChild in All(child)) yield return grandChild;
        }
    }
}
