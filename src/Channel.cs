using CoreAudio;


namespace VisualMischpultTreiber
{
    /// <summary>
    /// Wraps one audio session together with the process that owns it. The finalizer disposes the
    /// session, so a Channel owns the AudioSessionControl2 it is given.
    /// </summary>
    class Channel
    {

        // Pfad zum Icon vom Exe wird in IconPath gespeichert
        // sollten die Rechte nicht aus reichen wird als Path einfach ein "" saved

        private string programName;
        public string ProgramName { get => programName; }
        private string iconPath;
        public string IconPath { get => iconPath; }

        


        public AudioSessionControl2 SessionControl=null;

        public Channel(ref AudioSessionControl2 _sessionControl)
        {
            SessionControl = _sessionControl;
            System.Diagnostics.Process app;
            // A session can outlive its process. Such a channel gets no icon path, so Load leaves
            // it out.
            try { app = System.Diagnostics.Process.GetProcessById((int)SessionControl.GetProcessID); }
            catch { iconPath = ""; return; }
            programName = app.ProcessName;
            // Reading another process's image path can fail when rights are missing. An empty
            // string then stands for "no icon path".
            try { iconPath= NativeMethods.GetMainModuleFileName(app); }
            catch{ iconPath = ""; }
            app.Dispose();

        }
        ~Channel()
        {
            if (SessionControl!=null)
                SessionControl.Dispose();
        }

        /// <summary>
        /// Volume and Mute read and write the session directly; no value is cached here.
        /// </summary>
        public float Volume 
        {
            get { return SessionControl.SimpleAudioVolume.MasterVolume;  }
            set { SessionControl.SimpleAudioVolume.MasterVolume = value; }
        }
        public bool Mute
        {
            get { return SessionControl.SimpleAudioVolume.Mute; }
            set { SessionControl.SimpleAudioVolume.Mute = value; }
        }
    }
}
