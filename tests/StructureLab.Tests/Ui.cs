using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace StructureLab.Tests
{
    /// <summary>
    /// Drives the program as a user does: presses its buttons and menus, fills the dialogs that
    /// open and closes every message box, recording its text.
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        /// <summary>Mono's file dialog falls back to the Desktop folder when the one it remembers is gone.</summary>
        static Ui()
        {
            System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop, Environment.SpecialFolderOption.DoNotVerify));
        }

        public static T Get<T>(object target, string field)
        {
            Type type = target.GetType();
            while (type.GetField(field, Any) == null)
                type = type.BaseType;
            return (T)type.GetField(field, Any).GetValue(target);
        }

        public static void Click(object target, string handler)
        {
            target.GetType().GetMethod(handler, Any).Invoke(target, new object[] { null, EventArgs.Empty });
        }

        public static void Set(Form form, string control, string text)
        {
            Get<Control>(form, control).Text = text;
        }

        public static void Pick(Form form, string combo, string item)
        {
            ComboBox box = Get<ComboBox>(form, combo);
            box.SelectedIndex = box.Items.IndexOf(item);
        }

        public static void Press(Form form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        /// <summary>The main window, shown and painted once, as the program opens it.</summary>
        public static MainForm Open()
        {
            MainForm main = new MainForm();
            main.Show();
            for (int i = 0; i < 30 || Get<Graphics>(main, "showStructure") == null; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return main;
        }

        /// <summary>The main window holding the given editor lines, entered as the dialogs enter them.</summary>
        public static MainForm Model(params string[] lines)
        {
            MainForm main = Open();
            foreach (string line in lines)
                main.Form_setFormTextValue(line + "\n");
            return main;
        }

        /// <summary>EI = EA = 1, a 4 m member from node 1 to node 2, rigid at both ends, 10 downward along it.</summary>
        public static readonly string[] Beam = { "结点,1,0,0", "结点,2,4,0", "单元,1,1,2,1,1,1,1,1,1", "单元荷载,1,3,10,0,1,270", "单元截面性质,1,1,1" };

        /// <summary>The beam fixed at node 1 and on a roller at node 2.</summary>
        public static readonly string[] Propped = Beam.Concat(new[] { "支座,1,6,0,0,0", "支座,2,1,0,0,0" }).ToArray();

        /// <summary>A result file of the program, named as it names them.</summary>
        public static string File(string name)
        {
            return Application.StartupPath + "\\" + name + ".txt";
        }

        /// <summary>The values (third column) of the Moment, Shear or Axial file.</summary>
        public static double[] Values(string name)
        {
            return System.IO.File.ReadAllLines(File(name)).Where(l => l.Trim() != "").Select(l => double.Parse(l.Split(' ')[2])).ToArray();
        }

        /// <summary>Pixels of the given colour now on screen in the drawing panel.</summary>
        public static int Pixels(MainForm main, Color colour)
        {
            Panel panel = Get<Panel>(main, "panelShow");
            Application.DoEvents();
            using (Bitmap shot = new Bitmap(panel.Width, panel.Height))
            {
                using (Graphics g = Graphics.FromImage(shot))
                    g.CopyFromScreen(panel.PointToScreen(System.Drawing.Point.Empty), System.Drawing.Point.Empty, panel.Size);
                int count = 0;
                for (int x = 0; x < shot.Width; x++)
                    for (int y = 0; y < shot.Height; y++)
                        if (shot.GetPixel(x, y).ToArgb() == colour.ToArgb())
                            count++;
                return count;
            }
        }

        /// <summary>
        /// Runs the action. Each window it opens is handed once to answer and closed if still
        /// open after it; each message box is closed with reply. Returns the message box texts.
        /// </summary>
        public static List<string> Run(Action action, Action<Form> answer = null, DialogResult reply = DialogResult.OK)
        {
            List<string> messages = new List<string>();
            Exception failure = null;
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!form.Visible || !seen.Add(form))
                        continue;
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        messages.Add(Get<string>(form, "msgbox_text"));
                        form.BeginInvoke((Action)(() => form.DialogResult = reply));
                    }
                    else
                        form.BeginInvoke((Action)(() =>
                        {
                            try
                            {
                                if (answer != null)
                                    answer(form);
                            }
                            catch (Exception e)
                            {
                                failure = failure ?? e;
                            }
                            if (!form.IsDisposed && form.Visible)
                                form.Close();
                        }));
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
            if (failure != null)
                throw new Exception("A window's answer failed", failure);
            return messages;
        }

        /// <summary>Answers a file dialog with the given path, as typing it and pressing the button.</summary>
        public static void ChooseFile(Form dialog, string path)
        {
            FileDialog owner = Get<FileDialog>(dialog, "owner");
            Get<ComboBox>(owner, "fileNameComboBox").Text = path;
            Get<Button>(owner, "openSaveButton").PerformClick();
        }
    }
}
