/*
 * Keeps a list of audio sessions from every active render device and lets callers read or set
 * volume and mute by program name. Load rebuilds that list and registers Globals.OnSessionCreated
 * on each device, and that handler calls Load again, so the list is rebuilt whenever a new session
 * appears. Setters change all sessions that share a name, while getters read only the first match.
 */
using System.Collections.Generic;
using CoreAudio;
using CoreAudio.Interfaces;

namespace VisualMischpultTreiber
{
    public class ChannelCollection
    {


        /// <summary>
        /// Filled only by Load, which drops any session whose IconPath is empty.
        /// </summary>
        private List<Channel> Channels = new List<Channel>();
        MMDeviceEnumerator DeviceEnumerator = new MMDeviceEnumerator();

        //die getter
        public List<ExePropertys> Exepropertys   {
            // Builds a new list on each read, one entry per channel with the third argument fixed
            // at 0, so two sessions of the same program give two entries.
            get {
                List<ExePropertys> exes = new List<ExePropertys>();
                foreach (Channel channel in Channels)
                {
                    exes.Add(new ExePropertys(channel.ProgramName, channel.IconPath, 0));
                }
                return exes;
            }
        }


        /// <summary>
        /// Compares ProgramName by exact, case-sensitive string equality and returns an empty list
        /// when nothing matches.
        /// </summary>
        private List<Channel> ChannelByName(string name)
        {
            List<Channel> found = new List<Channel>();
            foreach (Channel channel in Channels)
            {
                if (channel.ProgramName == name)
                {
                    found.Add(channel);
                }
            }
            return found;
        }

        public void Load()
        {
            MMDeviceCollection devices = DeviceEnumerator.EnumerateAudioEndPoints(EDataFlow.eRender, DEVICE_STATE.DEVICE_STATE_ACTIVE);

            // Clearing first makes a repeated Load replace the channels instead of appending to
            // them.
            Channels.Clear();
            for (int i = 0; i < devices.Count; i++)
            {
                SessionCollection Sessions = devices[i].AudioSessionManager2.Sessions;
                devices[i].AudioSessionManager2.OnSessionCreated += new AudioSessionManager2.SessionCreatedDelegate(Globals.OnSessionCreated);

                for (int j = 0; j < Sessions.Count; j++)
                {
                    AudioSessionControl2 session = Sessions[j];
                    Channel channel = new Channel(ref session);
                    if (channel.IconPath != "") Channels.Add(channel);
                }
            }
        }

        public void SetVolume(string program, float volume)
        {
            List<Channel> channels = ChannelByName(program);
            if (channels.Count > 0)
            {
                foreach (Channel channel in channels)
                {
                    channel.Volume = volume;
                }
            }
        }

        public float GetVolume(string program)
        {
            List<Channel> channels = ChannelByName(program);
            if (channels.Count > 0)
            {
                return channels[0].Volume;
            }
            return 0;
        }

        public void SetMute(string program,bool mute)
        {
            List<Channel> channels = ChannelByName(program);
            if (channels.Count > 0)
            {
                foreach (Channel channel in channels)
                {
                    channel.Mute = mute;
                }
            }
        }

        public bool GetMute(string program)
        {
            List<Channel> channels = ChannelByName(program);
            if (channels.Count > 0)
            {
                return channels[0].Mute;
            }
            // A program with no matching session is reported as muted.
            return true;
        }
    }
}
