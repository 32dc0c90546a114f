using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Sydera.MoCoPlugin2.Tests
{
    /// <summary>
    /// What the tests share: a fresh copy of the stand-in's network for each test, and a person's
    /// part in front of the modal dialogs that a job opens.
    /// </summary>
    public static class TestHost
    {
        /// <summary>Copies the stand-in's data folder to a new folder, points LNS_NETWORK at its
        /// network file there and gives that file's path.</summary>
        public static string NewNetwork()
        {
            var source = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
            var target = Path.Combine(Path.GetTempPath(), "moco-test-" + Guid.NewGuid().ToString("N"));
            foreach (var file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
            {
                var copy = Path.Combine(target, file.Substring(source.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                File.Copy(file, copy);
            }

            var network = Path.Combine(target, "network.xml");
            Environment.SetEnvironmentVariable("LNS_NETWORK", network);
            return network;
        }

        /// <summary>
        /// Until disposed, hands each modal dialog that opens on this thread (a MessageBox too) to
        /// answer, which closes it by a click or a DialogResult; its text is kept in Seen.
        /// </summary>
        public static Answerer Answer(Action<Form> answer)
        {
            return new Answerer(answer);
        }

        /// <summary>Answers a dialog by clicking its button with that text.</summary>
        public static void Click(Form dialog, string buttonText)
        {
            AllControls(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == buttonText).PerformClick();
        }

        /// <summary>The control of that name in the form or view, wherever it sits.</summary>
        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>The form's menu item of that name, at any depth (Mono's Items.Find looks at the top level only).</summary>
        public static ToolStripMenuItem MenuItem(Form form, string name)
        {
            return MenuItems(form.MainMenuStrip.Items).Single(i => i.Name == name);
        }

        private static System.Collections.Generic.IEnumerable<ToolStripMenuItem> MenuItems(ToolStripItemCollection items)
        {
            return items.OfType<ToolStripMenuItem>().SelectMany(i => new[] { i }.Concat(MenuItems(i.DropDownItems)));
        }

        public static System.Collections.Generic.IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (var child in AllControls(c))
                {
                    yield return child;
                }
            }
        }

        public sealed class Answerer : IDisposable
        {
            private readonly Timer _timer = new Timer { Interval = 100 };

            public Answerer(Action<Form> answer)
            {
                _timer.Tick += (s, e) =>
                {
                    var dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                    if (dialog != null)
                    {
                        // Mono's MessageBox draws its text itself, from this field.
                        var message = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        Seen.Add(dialog.Text + ": " + (message?.GetValue(dialog) ?? string.Join(" ", AllControls(dialog).Select(c => c.Text))));
                        answer(dialog);
                    }
                };
                _timer.Start();
            }

            public System.Collections.Generic.List<string> Seen { get; } = new System.Collections.Generic.List<string>();

            public void Dispose()
            {
                _timer.Dispose();
            }
        }
    }
}
