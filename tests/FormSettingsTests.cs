using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace VisualMischpultTreiber.Tests
{
    public class FormSettingsTests
    {
        private const string RunKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";

        /// <summary>
        /// The autostart value's name. Mono's Application.ProductName names the calling assembly,
        /// so the program's code gets its own product's name, not the tests'.
        /// </summary>
        private static readonly string Product = typeof(FormMain).Assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;

        [Fact]
        public void ApplyingSetsCountPortAndAutostart()
        {
            // Windows always has the Run key; Mono's registry starts without it.
            RegistryKey run = Registry.CurrentUser.CreateSubKey(RunKey);
            run.DeleteValue(Product, false);
            FormMain form = TestProgram.Start(4);
            File.Delete(Globals.Setting.Filename);

            // Started from another folder, the program still finds its tray icons.
            string folder = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(Path.GetTempPath());
            int boxes = Apply(form, "6", "COM9", true);
            Directory.SetCurrentDirectory(folder);

            Assert.Equal(1, boxes);
            Assert.Equal(6, Globals.Setting.Poticount);
            Assert.Equal("COM9", Globals.Setting.COMport);
            Assert.Equal("COM9", Globals.SerialPort.PortName);
            Assert.Equal(Application.ExecutablePath, run.GetValue(Product));
            Assert.Equal(6, TestProgram.Knobs(form).Count);
            // The port could not be opened, so the tray icon has turned red.
            Assert.Equal(Color.Red.ToArgb(), TestProgram.Field<NotifyIcon>(form, "NotifyIconMain").Icon.ToBitmap().GetPixel(8, 8).ToArgb());
            ClassSetting saved = TestProgram.Saved();
            Assert.Equal(6, saved.Poticount);
            Assert.Equal("COM9", saved.COMport);
            run.DeleteValue(Product, false);
        }

        [Fact]
        public void CountThatIsNoNumberIsReportedAndUncheckedAutostartIsRemoved()
        {
            RegistryKey run = Registry.CurrentUser.CreateSubKey(RunKey);
            run.SetValue(Product, Application.ExecutablePath);
            FormMain form = TestProgram.Start(4);

            int boxes = Apply(form, "six", "", false);

            // The count's message, then the connection failure's; the previous count stays.
            Assert.Equal(2, boxes);
            Assert.Equal(4, Globals.Setting.Poticount);
            Assert.Equal(4, TestProgram.Saved().Poticount);
            Assert.Equal("COM1", Globals.Setting.COMport);
            Assert.Null(run.GetValue(Product));
            Assert.Equal(4, TestProgram.Knobs(form).Count);
        }

        /// <summary>
        /// Opens the main window's settings dialog, fills it in and presses Übernehmen; returns how
        /// many message boxes that showed.
        /// </summary>
        private static int Apply(FormMain form, string count, string port, bool autostart)
        {
            FormSettings settings = TestProgram.Field<FormSettings>(form, "formSettings");
            settings.Show();
            TestProgram.Find<TextBox>(settings, "textBoxCountMixer").Text = count;
            TestProgram.Find<ComboBox>(settings, "ComboBoxComPort").Text = port;
            TestProgram.Find<CheckBox>(settings, "checkBoxAutostart").Checked = autostart;
            return TestProgram.CloseMessageBoxes(TestProgram.Find<Button>(settings, "buttonSave").PerformClick);
        }
    }
}
