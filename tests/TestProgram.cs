using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The tests share the program's static parts, so they run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VisualMischpultTreiber.Tests
{
    /// <summary>
    /// Joins the program's parts the way Program.Main does, and reaches into its windows.
    /// </summary>
    internal static class TestProgram
    {
        public static FormMain Start(int poticount, params ExePropertys[] programs)
        {
            Globals.Setting = new ClassSetting();
            Globals.Setting.Poticount = poticount;
            Globals.Setting.SavedExePropertyList.AddRange(programs);
            Globals.SerialPort = new SerialPort(Globals.Setting.COMport);
            Globals.InitSerialTimer();
            Globals.formMain = new FormMain();
            Globals.formMain.Show();
            return Globals.formMain;
        }

        /// <summary>
        /// Reads back the settings file that the program saved, and removes it.
        /// </summary>
        public static ClassSetting Saved()
        {
            ClassSetting saved = new ClassSetting();
            Assert.True(saved.SettingLoad());
            File.Delete(saved.Filename);
            return saved;
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static List<UserControlPoti> Knobs(FormMain form)
        {
            return Find<FlowLayoutPanel>(form, "FlowLayoutPanelPotis").Controls.Cast<UserControlPoti>().ToList();
        }

        public static List<string> Names(ListView list)
        {
            return list.Items.Cast<ListViewItem>().Select(item => item.Text).ToList();
        }

        /// <summary>
        /// Runs the action and closes each message box that it shows; returns how many there were.
        /// </summary>
        public static int CloseMessageBoxes(Action action)
        {
            int boxes = 0;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.GetType().Name == "MessageBoxForm");
                if (box != null)
                {
                    boxes++;
                    box.Close();
                }
            };
            timer.Start();
            action();
            timer.Dispose();
            return boxes;
        }
    }
}
