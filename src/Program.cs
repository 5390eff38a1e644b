/*
 * Lets only one instance run by holding a mutex named after the product. It loads the audio
 * sessions and the settings, merges the programs it found into the saved list, then opens the
 * serial port and shows the main form before entering the message loop.
 */
using System;
using System.Diagnostics;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using System.Deployment;

namespace VisualMischpultTreiber
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Debug.Print("start:");
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Mutex mutex = new Mutex(true, Application.ProductName, out bool createdNew);
            if (createdNew)
            {

                Globals.channelCollection.Load();

                // If the settings cannot be loaded, defaults of COM1 and four potis are written to
                // a new settings file.
                if (!Globals.Setting.SettingLoad())
                {
                    Globals.Setting.COMport = "COM1";
                    Globals.Setting.Poticount = 4;

                    if (Globals.Setting.SettingSave())
                    {
                        MessageBox.Show("Es wurde eine neue Setting Datei erstellt");
                    }
                }

                ExePropertys.ExePropertys_CopyWithoutTwins(Globals.channelCollection.Exepropertys, ref Globals.Setting.SavedExePropertyList);
                Globals.Setting.SettingSave();

                Globals.SerialPort = new System.IO.Ports.SerialPort(Globals.Setting.COMport);

                Globals.SerialPort.DataReceived += new SerialDataReceivedEventHandler(Globals.SerialPortReceive);

                // The timer and the form must exist before TrySerialConnEnabled, whose failure
                // path enables retryTimer and calls formMain.RedNotifyIcon.
                Globals.InitSerialTimer();

                Globals.formMain = new FormMain();

                Globals.TrySerialConnEnabled();

                

                Globals.formMain.Show();

                // The loop runs with no main form bound to it, so it ends only on an explicit
                // exit, and the mutex is released after that.
                Application.Run();

                mutex.ReleaseMutex();
            }
            else
            {
                MessageBox.Show("Das Programm ist bereits geöffnet");
            }
        }
    }
}
