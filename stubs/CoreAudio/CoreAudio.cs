// Stand-in for the CoreAudio wrapper and for Windows' audio engine behind it, which Mono does not
// have. It shows one active render device. Its sessions are the processes whose ids stand in the
// environment variable COREAUDIO_SESSIONS, separated by spaces. Volume and mute are kept per
// process id for the life of the program, as the audio engine keeps them across enumerations.
using System;
using System.Collections.Generic;
using CoreAudio.Interfaces;

namespace CoreAudio.Interfaces
{
    /// <summary>
    /// One program's audio session, as handed to the session-created event.
    /// </summary>
    public interface IAudioSessionControl2
    {
    }
}

namespace CoreAudio
{
    public enum EDataFlow
    {
        eRender
    }

    public enum DEVICE_STATE
    {
        DEVICE_STATE_ACTIVE = 1
    }

    public class MMDeviceEnumerator
    {
        /// <summary>
        /// The stand-in has exactly one device, an active render device.
        /// </summary>
        public MMDeviceCollection EnumerateAudioEndPoints(EDataFlow dataFlow, DEVICE_STATE stateMask)
        {
            return new MMDeviceCollection(new List<MMDevice> { new MMDevice() });
        }
    }

    public class MMDeviceCollection
    {
        private readonly List<MMDevice> devices;

        internal MMDeviceCollection(List<MMDevice> devices)
        {
            this.devices = devices;
        }

        public int Count { get => devices.Count; }

        public MMDevice this[int index] { get => devices[index]; }
    }

    public class MMDevice
    {
        public AudioSessionManager2 AudioSessionManager2 { get; } = new AudioSessionManager2();
    }

    public class AudioSessionManager2
    {
        public delegate void SessionCreatedDelegate(object sender, IAudioSessionControl2 newSession);

        /// <summary>
        /// No other program can open a session on the stand-in, so this is never raised.
        /// </summary>
        public event SessionCreatedDelegate OnSessionCreated { add { } remove { } }

        /// <summary>
        /// The sessions as they are now: one for each process id in COREAUDIO_SESSIONS.
        /// </summary>
        public SessionCollection Sessions
        {
            get
            {
                List<AudioSessionControl2> sessions = new List<AudioSessionControl2>();
                string ids = Environment.GetEnvironmentVariable("COREAUDIO_SESSIONS") ?? "";
                foreach (string id in ids.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (uint.TryParse(id, out uint processId))
                        sessions.Add(new AudioSessionControl2(processId));
                }
                return new SessionCollection(sessions);
            }
        }
    }

    public class SessionCollection
    {
        private readonly List<AudioSessionControl2> sessions;

        internal SessionCollection(List<AudioSessionControl2> sessions)
        {
            this.sessions = sessions;
        }

        public int Count { get => sessions.Count; }

        public AudioSessionControl2 this[int index] { get => sessions[index]; }
    }

    public class AudioSessionControl2 : IAudioSessionControl2, IDisposable
    {
        /// <summary>
        /// The engine's volume controls, one per process id, kept for the life of the program.
        /// </summary>
        private static readonly Dictionary<uint, SimpleAudioVolume> volumes = new Dictionary<uint, SimpleAudioVolume>();

        internal AudioSessionControl2(uint processId)
        {
            GetProcessID = processId;
            lock (volumes)
            {
                if (!volumes.TryGetValue(processId, out SimpleAudioVolume volume))
                {
                    volume = new SimpleAudioVolume();
                    volumes.Add(processId, volume);
                }
                SimpleAudioVolume = volume;
            }
        }

        public uint GetProcessID { get; }

        public SimpleAudioVolume SimpleAudioVolume { get; }

        /// <summary>
        /// The session's state belongs to the engine, so nothing is released here.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class SimpleAudioVolume
    {
        public float MasterVolume { get; set; } = 1;

        public bool Mute { get; set; }
    }
}
