using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Acts on a modal dialog as a person would, one step a tick of a timer on the dialog's own message
/// loop; each message box is closed and its text noted. The dialog is closed after the last step.
/// </summary>
static class Dialog
{
    public static List<string> Run(Action open, params Action<Form>[] steps)
    {
        var messages = new List<string>();
        var todo = new Queue<Action<Form>>(steps);
        bool busy = false;
        var timer = new Timer { Interval = 50 };
        timer.Tick += (sender, e) =>
        {
            var forms = Application.OpenForms.Cast<Form>().ToList();
            var box = forms.FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
            if (box != null)
            {
                // Mono's message box keeps its text in this field.
                messages.Add((string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(box));
                box.Close();
            }
            else if (!busy && forms.Count > 0)
            {
                // Run from the message queue, since Mono's timer does not tick while its own Tick
                // handler waits on a message box.
                busy = true;
                Form dialog = forms.Last();
                Action<Form> step = todo.Count > 0 ? todo.Dequeue() : form => form.Close();
                dialog.BeginInvoke((Action)(() => { step(dialog); busy = false; }));
            }
        };
        timer.Start();
        open();
        timer.Dispose();
        return messages;
    }

    public static T Get<T>(this Form dialog, string name) where T : Control
    {
        return (T)dialog.Controls.Find(name, true).Single();
    }

    public static void Press(this Form dialog, string button)
    {
        dialog.Get<Button>(button).PerformClick();
    }
}
