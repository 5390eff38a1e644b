using System.Collections.Generic;
using CoreAudio;
using CoreAudio.Interfaces;

namespace VisualMischpultTreiber
{
    /// <summary>
    /// Snapshot of the audio sessions of all active playback devices. Several sessions may share
    /// one program name, and they are all treated as one.
    /// </summary>
    public class ChannelCollection
    {


        private List<Channel> Channels = new List<Channel>();
        MMDeviceEnumerator DeviceEnumerator = new MMDeviceEnumerator();

        //die getter
        public List<ExePropertys> Exepropertys   {
            get {
                List<ExePropertys> temp = new List<ExePropertys>();
                foreach (Channel i in Channels)
                {
                    temp.Add(new ExePropertys(i.ProgramName, i.ProgramIcon, 0));
                }
                return temp;
            }
        }


        private List<Channel> ChannelByName(string name)
        {
            List<Channel> temp = new List<Channel>();
            foreach (Channel i in Channels)
            {
                if (i.ProgramName == name)
                {
                    temp.Add(i);
                }
            }
            return temp;
        }

        /// <summary>
        /// Rebuilds the list from scratch. Each call adds another session-created handler per
        /// device, so repeated loads register the handler again.
        /// </summary>
        public void Load()
        {
            MMDeviceCollection devices = DeviceEnumerator.EnumerateAudioEndPoints(EDataFlow.eRender, DEVICE_STATE.DEVICE_STATE_ACTIVE);

            Channels.Clear();
            for (int i = 0; i < devices.Count; i++)
            {
                SessionCollection Sessions = devices[i].AudioSessionManager2.Sessions;
                devices[i].AudioSessionManager2.OnSessionCreated += new AudioSessionManager2.SessionCreatedDelegate(Globals.OnSessionCreated);

                for (int j = 0; j < Sessions.Count; j++)
                {
                    AudioSessionControl2 session = Sessions[j];
                    Channel temp = new Channel(ref session);
                    // Sessions with an empty icon value are left out.
                    if (temp.ProgramIcon != "") Channels.Add(temp);
                }
            }
        }

        public void SetVolume(string program, float volume)
        {
            List<Channel> temp = ChannelByName(program);
            if (temp.Count > 0)
            {
                foreach (Channel i in temp)
                {
                    i.Volume = volume;
                }
            }
        }

        public float GetVolume(string program)
        {
            List<Channel> temp = ChannelByName(program);
            if (temp.Count > 0)
            {
                // With several matching sessions, the first one's value is reported.
                return temp[0].Volume;
            }
            // An unknown program reads as volume 0.
            return 0;
        }

        public void SetMute(string program,bool mute)
        {
            List<Channel> temp = ChannelByName(program);
            if (temp.Count > 0)
            {
                foreach (Channel i in temp)
                {
                    i.Mute = mute;
                }
            }
        }

        public bool GetMute(string program)
        {
            List<Channel> temp = ChannelByName(program);
            if (temp.Count > 0)
            {
                return temp[0].Mute;
            }
            // An unknown program reads as muted.
            return true;
        }
    }
}
