using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;


namespace VisualMischpultTreiber
{
    /// <summary>
    /// Saved and loaded whole by XmlSerializer, so the public fields and the parameterless
    /// constructor decide the file format. Filename has only a getter and filename is private, so
    /// neither is written.
    /// </summary>
    public class ClassSetting
    {

        public ClassSetting()
        {

        }

        public ClassSetting(ClassSetting instance)
        {
            COMport = instance.COMport;
            Poticount = instance.Poticount;
            // The list reference is shared, not copied, so changes through either instance show in
            // both.
            SavedExePropertyList = instance.SavedExePropertyList;

        }

        /// <summary>
        /// settings.xml always lies next to the executable.
        /// </summary>
        private readonly string filename = System.Windows.Forms.Application.StartupPath + @"\settings.xml";
        public string Filename { get => filename; }

        public string COMport = "COM1";
        public int Poticount = 4;
        public List<ExePropertys> SavedExePropertyList = new List<ExePropertys>();

        /// <summary>
        /// Durchsucht die Volume-List Kollektion Anhand des Namens nach einer Exe und setzt diese auf die ID um
        /// </summary>
        /// <param name="exe"></param>
        /// <param name="PotiID"></param>
        public bool ChangeAssignmentPotiByExeName(string exe, int PotiID)
        {
            // Returns true only if at least one entry actually changed. Every entry with a
            // matching name is updated, not only the first.
            bool retFlag = false;

            foreach (ExePropertys item in SavedExePropertyList)
            {
                if (item.Name==exe)
                {
                    if (item.AssignmentPoti != PotiID)
                    {
                        retFlag = true;
                        item.AssignmentPoti = PotiID;

                    }
                }
            }
            return retFlag;
        }


        /// <summary>
        /// Speichert die Einstellungsdatei ab.
        /// </summary>
        /// <returns></returns>
        public bool SettingSave()
        {

            XmlSerializer xs = new XmlSerializer(typeof(ClassSetting));

            try
            {
                // XmlWriter.Create overwrites an existing file. Any exception while writing gives
                // false instead of reaching the caller.
                XmlWriter w = XmlWriter.Create(filename);
                xs.Serialize(w, this);
                w.Close();
 
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Läd die Einstellungsdatei
        /// </summary>
        /// <returns></returns>
        public bool SettingLoad()
        {
            XmlSerializer xs = new XmlSerializer(typeof(ClassSetting));
            XmlReader xr = null;

            try
            {
                // A missing or unreadable file returns false and leaves the current values
                // untouched.
                xr = XmlReader.Create(filename);
            }
            catch
            {
                return false;
            }

            ClassSetting loaded;
            // A corrupt or empty file returns false as well, and the file is closed either way.
            try { loaded = (ClassSetting)xs.Deserialize(xr); }
            catch { return false; }
            finally { xr.Close(); }

            // The fields are copied one by one because this instance cannot be swapped for the
            // deserialized one.
            COMport = loaded.COMport;
            Poticount = loaded.Poticount;
            SavedExePropertyList = loaded.SavedExePropertyList;

            return true;

        }


        /// <summary>
        /// Prüft die Liste der Exe ob ein Exe auf dem Poti liegt, Anhand der ID. Wenn ja dann wird die Lautstärke geändert auf die gewünschte Lautstärke.
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="volume"></param>
        public void SetVolumeByPotiID(int ID,float volume)
        {
            // Several programs can share one slider, and each of them gets the same volume.
            foreach (ExePropertys exe in SavedExePropertyList)
            {
                if (exe.AssignmentPoti == ID)
                {
                    Globals.channelCollection.SetVolume(exe.Name, volume);
                }
            }
        }

        /// <summary>
        /// Prüft die Liste der Exe ob ein Exe auf dem Poti liegt, Anhand der ID. Wenn ja dann wird die Stummschaltung geändert auf die gewünschte stummschaltung.
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="mute"></param>
        public void SetMuteByPotiID(int ID, bool mute)
        {
            foreach (ExePropertys exe in SavedExePropertyList)
            {
                if (exe.AssignmentPoti == ID)
                {
                    Globals.channelCollection.SetMute(exe.Name, mute);
                }
            }
        }

        /// <summary>
        /// durchsucht die Liste der exes ob eine exe vorhanden
        /// ist. wenn ja dann gibt es das Exe zurück sonst eine neue ausgefüllte exe.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private ExePropertys FindExeByName(string name)
        {
            // Never returns null. When no name matches, a fresh entry with AssignmentPoti -1 is
            // returned, and it is not added to the list.
            foreach (ExePropertys item in SavedExePropertyList)
            {
                if (item.Name == name)
                {
                    return item;
                }
            }
            return new ExePropertys();
        }
    }
}
