using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ROF_Mission_Prep.Tests
{
    /// <summary>
    /// Drives the real MP form as a user would: its controls by name, and the
    /// controls' own On... methods where no public way raises an event.
    /// </summary>
    static class Ui
    {
        public static readonly string Sample = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Sample.group");

        public static MP Open()
        {
            MP form = new MP();
            form.Show();
            return form;
        }

        public static T Get<T>(MP form, string name) where T : Control
        {
            // This looks only among the form's direct children; a missing name gives null.
            return (T)form.Controls[name];
        }

        public static void Raise(Control c, string on, EventArgs e)
        {
            // On... methods are protected, hence the non-public instance lookup, matched by the
            // argument's type.
            c.GetType().GetMethod(on, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
                .Invoke(c, new object[] { e });
        }

        public static void Scroll(ScrollBar bar, int value)
        {
            // Setting Value raises no Scroll event, so OnScroll follows with EndScroll, as at the
            // end of a drag.
            bar.Value = value;
            Raise(bar, "OnScroll", new ScrollEventArgs(ScrollEventType.EndScroll, value));
        }

        public static void Mouse(MP form, string on, int x, int y)
        {
            // A click count of 2 lets the same arguments serve a double click.
            Raise(Get<PictureBox>(form, "pb"), on, new MouseEventArgs(MouseButtons.Left, 2, x, y, 0));
        }

        /// <summary>
        /// Clicks Load Group File and answers Mono's open dialog: the folder first, as the
        /// folder the dialog starts in may not exist (no HOME), then the file name.
        /// </summary>
        public static void Load(MP form, string path)
        {
            // The click blocks in the modal dialog, so the answer comes from a timer started
            // beforehand, whose ticks run in the dialog's message loop.
            Timer answer = new Timer { Interval = 100 };
            answer.Tick += (s, e) =>
            {
                // The dialog is the other open form with an accept button. Until it is up, the
                // tick returns and the next one tries again.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(d => d != form && d.AcceptButton != null);
                if (dialog == null) return;
                answer.Stop();
                ComboBox name = dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                name.Text = Path.GetDirectoryName(path);
                ((Button)dialog.AcceptButton).PerformClick();
                name.Text = Path.GetFileName(path);
                ((Button)dialog.AcceptButton).PerformClick();
            };
            answer.Start();
            Get<Button>(form, "loadg").PerformClick();
            // This is reached only after the dialog has closed.
            answer.Dispose();
        }

        /// <summary>Paints the map onto a black bitmap larger than the 800x600 view.</summary>
        public static Bitmap Paint(MP form)
        {
            // The bitmap is larger than the view so a point past 800 pixels would land on it and
            // its absence shows. Black lets drawn colours stand out.
            Bitmap bmp = new Bitmap(1000, 700);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.Black);
                Raise(Get<PictureBox>(form, "pb"), "OnPaint", new PaintEventArgs(g, new Rectangle(0, 0, 1000, 700)));
            }
            return bmp;
        }
    }
}
