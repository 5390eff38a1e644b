using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;

namespace VisualMischpultTreiber
{

    public partial class FormSettings : Form
    {


        /// <summary>
        /// Opens the current user's Run key for writing and keeps it open while the form lives.
        /// Autostart is the value named after ProductName.
        /// </summary>
        RegistryKey runKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);

        public FormSettings()
        {
            InitializeComponent();
        }
        
        private void ButtonSave_Click(object sender, EventArgs e)
        {
            // The port is closed before the port setting changes. Reconnecting with the new values
            // is left to TrySerialConnEnabled below.
            Globals.SerialPort.Close();

            // A count that is not a number is reported, and the previous count is kept.
            if (!int.TryParse(textBoxCountMixer.Text, out int count))
            {
                MessageBox.Show(@"Bitte in dem Feld ""Anzahl der Regler"" nur Zahlen eingeben");
            }
            else
            {
                Globals.Setting.Poticount = count;
            }
            // Empty combo text keeps the previous port.
            if(ComboBoxComPort.Text.Length>0)
            {
                Globals.Setting.COMport = ComboBoxComPort.Text;
            }

            Globals.TrySerialConnEnabled();

            // Indeterminate leaves the registry unchanged.
            switch(checkBoxAutostart.CheckState)
            {
                case CheckState.Checked:
                    {
                        runKey.SetValue(System.Windows.Forms.Application.ProductName, System.Windows.Forms.Application.ExecutablePath);
                        break;
                    }
                case CheckState.Unchecked:
                    {
                        try
                        {
                            // DeleteValue throws when the value is absent, so ignoring that makes
                            // unchecking repeatable.
                            runKey.DeleteValue(System.Windows.Forms.Application.ProductName);
                        }
                        catch{}
                        break;
                    }
            }


            // Refreshing before saving keeps the slider panel in step with the new count even if
            // saving fails.
            Globals.formMain.RefreshShownPotis();
            Globals.Setting.SettingSave();


            Close();
        }

        private void FormSettings_Load(object sender, EventArgs e)
        {
            ComboBoxComPort.Items.Clear();

            //einmal die ports suchen und anzeigen lassen
            string[] Ports = SerialPort.GetPortNames();
            ComboBoxComPort.Items.AddRange(Ports);
            ComboBoxComPort.Text = Globals.Setting.COMport;
            //einmal die anzahl der Regler holen
            this.textBoxCountMixer.Text = Globals.Setting.Poticount.ToString();
            // The checkbox reflects the registry, not settings.xml.
            if (runKey.GetValue(System.Windows.Forms.Application.ProductName) == null)
                checkBoxAutostart.CheckState = CheckState.Unchecked;
            else
                checkBoxAutostart.CheckState = CheckState.Checked;
        }
        
        /// <summary>
        /// Zeigt ein für mich unsauberes Tooltip wenn mit der maus über das Button fährt
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void ButtonSaveFilePath_MouseHover(object sender, EventArgs e)
        {
            this.toolTipFilePath.Show("Öffne Speicherort von der Settingdatei", this.ButtonSaveFilePath);
        }

        /// <summary>
        /// bei klick auf den Button öffnet er den Explorer mit der xml Datei und schließt das Fenster.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonSaveFilePath_Click(object sender, EventArgs e)
        {
            // This folder is the one settings.xml is written to.
            OpenExplorer(System.IO.Path.GetDirectoryName(Application.ExecutablePath));
            Close();
        }

        /// <summary>
        /// öffnet Explorer und zeigt den Ordner der in path einegegeben ist.
        /// </summary>
        /// <param name="path"></param>
        private static void OpenExplorer(string path)
        {
            if (Directory.Exists(path))
                Process.Start("explorer.exe", path);
        }
    }
}
