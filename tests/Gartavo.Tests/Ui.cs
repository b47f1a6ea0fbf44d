using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// Drives the screens as a user would: clicks their toolbar buttons and answers, in order, the
/// modal windows (dialogs, message boxes) that open meanwhile.
/// </summary>
public static class Ui
{
    public static void Run(Action action, params Action<Form>[] answers)
    {
        int next = 0;
        HashSet<Form> seen = new HashSet<Form>();
        List<string> unexpected = new List<string>();
        Timer timer = new Timer { Interval = 30 };
        timer.Tick += (s, e) =>
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (form.Modal && form.Visible && seen.Add(form))
                {
                    if (next < answers.Length)
                    {
                        Action<Form> answer = answers[next++];
                        form.BeginInvoke(new Action(() =>
                        {
                            try
                            {
                                answer(form);
                            }
                            catch (Exception ex)
                            {
                                unexpected.Add(ex.ToString());
                                form.DialogResult = DialogResult.Cancel;
                            }
                        }));
                    }
                    else
                    {
                        unexpected.Add(form.GetType().Name + ": " + MessageText(form));
                        form.BeginInvoke(new Action(() => form.DialogResult = DialogResult.Cancel));
                    }
                }
            }
        };
        timer.Start();
        try
        {
            action();
        }
        finally
        {
            timer.Stop();
            timer.Dispose();
        }
        Assert.True(unexpected.Count == 0, string.Join("\n", unexpected));
        Assert.Equal(answers.Length, next);
    }

    public static void Click(Form form, string item)
    {
        ToolStrip bar = (ToolStrip)form.Controls.Find("tsTool", true)[0];
        Assert.True(bar.Items[item].Available, item + " is not shown");
        bar.Items[item].PerformClick();
    }

    /// <summary>The user leaves the box (its Leave handlers run).</summary>
    public static void Leave(Control control)
    {
        typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
    }

    /// <summary>Sends to the first register listed in frmPubDownloadAll and closes it.</summary>
    public static Action<Form> SendToFirstRegister(string expected)
    {
        return send =>
        {
            DataGridView grid = Find<DataGridView>(send, "dataGrid");
            grid[0, 0].Value = true;
            Click(send, "ItemTAG1");
            Assert.Contains(expected, grid[9, 0].Value.ToString());
            send.Close();
        };
    }

    public static T Find<T>(Form form, string name) where T : Control
    {
        return (T)form.Controls.Find(name, true)[0];
    }

    /// <summary>The text of a message box, else the form's caption.</summary>
    public static string MessageText(Form form)
    {
        FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
        return text != null ? (string)text.GetValue(form) : form.Text;
    }

    /// <summary>Answers a message box whose text holds expected.</summary>
    public static Action<Form> Message(string expected, DialogResult result = DialogResult.OK)
    {
        return form =>
        {
            string text = MessageText(form);
            form.DialogResult = result;
            Assert.Contains(expected, text);
        };
    }

    /// <summary>Answers a message box, then cancels the dialog that it came from.</summary>
    public static Action<Form> MessageThenCancel(string expected)
    {
        return form =>
        {
            Form dialog = (Form)form.Owner ?? Application.OpenForms.Cast<Form>().Last(f => f != form && f.Modal);
            Message(expected)(form);
            dialog.BeginInvoke(new Action(() => dialog.DialogResult = DialogResult.Cancel));
        };
    }

    /// <summary>Chooses a folder in the folder dialog that a screen opened.</summary>
    public static Action<Form> PickFolder(string path)
    {
        return form =>
        {
            object dialog = form.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            ((FolderBrowserDialog)dialog).SelectedPath = path;
            form.DialogResult = DialogResult.OK;
        };
    }

    public static Action<Form> Close(DialogResult result)
    {
        return form => form.DialogResult = result;
    }

    /// <summary>Fills the named boxes of a dialog, then presses its OK button.</summary>
    public static Action<Form> Fill(params string[] nameValuePairs)
    {
        return form =>
        {
            for (int i = 0; i < nameValuePairs.Length; i += 2)
            {
                Find<Control>(form, nameValuePairs[i]).Text = nameValuePairs[i + 1];
            }
            Find<Button>(form, "btnOk").PerformClick();
        };
    }
}
