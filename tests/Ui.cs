using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace CyraVex.Tests
{
    /// <summary>
    /// Drives the program's windows as a user would: controls by name and clicks.
    /// </summary>
    internal static class Ui
    {
        public static Form1 Open(AlnelioStub server = null, string password = AlnelioStub.Password)
        {
            var form = new Form1();
            form.Show();
            Settle();
            if (server != null)
            {
                Find<TextBox>(form, "_alnelioUrlTxt").Text = server.BaseUrl;
                Find<TextBox>(form, "_userNameTxt").Text = AlnelioStub.User;
                Find<TextBox>(form, "_passwordTxt").Text = password;
            }
            return form;
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        public static void Click(Control root, string name)
        {
            var control = Find<Control>(root, name);
            if (control is RadioButton radio)
            {
                radio.PerformClick();
            }
            else
            {
                ((Button)control).PerformClick();
            }
        }

        /// <summary>Reads a private field of the form: a component or its state.</summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>The message a dialog shows: Mono's message box text, or a D42Error's error line.</summary>
        public static string Message(Form dialog)
        {
            var text = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return text != null ? (string)text.GetValue(dialog) : Find<TextBox>(dialog, "_errorNameTxt").Text;
        }

        /// <summary>Clicks the button with this text in a dialog, or closes a dialog without one.</summary>
        public static void Press(Form dialog, string text)
        {
            var button = All(dialog).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == text);
            if (button != null)
            {
                button.PerformClick();
            }
            else
            {
                dialog.Close();
            }
        }

        public static IEnumerable<Control> All(Control root)
        {
            return root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        /// <summary>Lets the preview draw its pages.</summary>
        public static void Settle()
        {
            for (int i = 0; i < 20; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }
    }

    /// <summary>
    /// Answers the modal dialogs that open while it lives, in order, from a timer, since each blocks
    /// the click that opened it; a dialog beyond the answers given is closed and listed in Unexpected.
    /// </summary>
    internal sealed class Dialogs : IDisposable
    {
        private readonly Queue<Action<Form>> _answers;
        private readonly HashSet<Form> _seen = new HashSet<Form>();
        private readonly Timer _timer = new Timer { Interval = 100 };

        public List<string> Unexpected { get; } = new List<string>();

        public Dialogs(params Action<Form>[] answers)
        {
            _answers = new Queue<Action<Form>>(answers);
            _timer.Tick += (sender, e) =>
            {
                foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && _seen.Add(f)).ToList())
                {
                    if (_answers.Count > 0)
                    {
                        _answers.Dequeue()(dialog);
                    }
                    else
                    {
                        Unexpected.Add(dialog.Text);
                        dialog.Close();
                    }
                }
            };
            _timer.Start();
        }

        public void Dispose()
        {
            _timer.Dispose();
        }
    }
}
