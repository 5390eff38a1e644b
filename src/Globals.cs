/*
 * Holds the shared state of the application (settings, serial port, channel list, main form) and
 * the handlers that connect them. Serial text is split into messages of the form command, index
 * and value, which become volume or mute changes per poti ID. When the port fails to open, a
 * 2-second timer keeps retrying until Open succeeds. InitSerialTimer must run before
 * TrySerialConnEnabled, because the failure path enables retryTimer.
 */
using System;
using System.IO.Ports;
using CoreAudio.Interfaces;
using System.Windows.Forms;

using System.Threading;
using System.Timers;

namespace VisualMischpultTreiber
{
    public class Globals
    {
        public static ClassSetting Setting = new ClassSetting();

        public static SerialPort SerialPort;

        public static ChannelCollection channelCollection = new ChannelCollection();

        /// <summary>
        /// Carries an incomplete trailing fragment from one DataReceived call to the next.
        /// </summary>
        public static string SerialInput = "";

        public static FormMain formMain;

        private static System.Timers.Timer retryTimer;


        public static void OnSessionCreated(object sender, IAudioSessionControl2 newSession)
        {
            channelCollection.Load();
            ExePropertys.ExePropertys_CopyWithoutTwins(channelCollection.Exepropertys, ref Setting.SavedExePropertyList);
            Setting.SettingSave();

            // Invoke runs the refresh on the form's UI thread.
            formMain.Invoke((Action)(() =>
            {
                formMain.RefreshShownExes();
            }));
            
            
        }

        public static void SerialPortReceive(object sender, EventArgs e)
        {
            SerialInput += SerialPort.ReadExisting();

            string[] msgs = SerialInput.Split(new char[] {'\n', '\r', '>'});

            // The last piece is skipped because it may be a partial message, and it is kept in
            // SerialInput below.
            for (int i = 0; i < msgs.Length-1; i++)
            {
                if (msgs[i] != "")
                {
                    string[] device = msgs[i].Split(new char[] { ' ' });
                    if (device.Length < 3) continue;

                    int id;
                    if (!Int32.TryParse(device[1], out id)) continue;
                    // Turns the device's zero-based index into a one-based poti ID, so 0 becomes
                    // 1.
                    id++;

                    int value;
                    if (!Int32.TryParse(device[2], out value)) continue;

                    // Maps the raw 0..1023 reading onto a range starting just below 0 and clamps
                    // it, so very low readings become exactly 0. For example, 0 gives -0.01 and is
                    // clamped to 0, 512 gives about 0.4955, and 1023 gives 1.0.
                    float vol = (value / 1023.0F) * 1.01f - 0.01f;
                    if (vol > 1) vol = 1;
                    else if (vol < 0) vol = 0;

                    switch (device[0])
                    {
                        case "p":
                            Setting.SetVolumeByPotiID(id, vol);
                            break;
                        case "s":
                            Setting.SetMuteByPotiID(id, value!=0);
                            break;
                        default:
                            
                            break;
                    }
                }
            }
            SerialInput = msgs[msgs.Length - 1];
        }

        public static void TrySerialConnEnabled()
        {
            SerialPort.PortName = Setting.COMport;
            try { SerialPort.Open(); }
            catch
            {
                retryTimer.Enabled = true;
                System.Windows.Forms.MessageBox.Show("Die Verbindung konnte nicht aufgebaut werden\nEs wird aber weiterhin versucht die Verbindung aufzubauen.");
                formMain.RedNotifyIcon(false);
            }
        }

        public static void InitSerialTimer()
        {
            retryTimer = new System.Timers.Timer(2000);
            retryTimer.Elapsed += new System.Timers.ElapsedEventHandler(TrySerialConn);
            retryTimer.AutoReset = true;
        }

        private static void TrySerialConn(Object source, ElapsedEventArgs e)
        {
            SerialPort.PortName = Setting.COMport;
            try { SerialPort.Open(); }
            catch {
                return;
            }
            retryTimer.Stop();
            formMain.RedNotifyIcon(true);
        }
    }
}
