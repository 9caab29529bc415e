// Stand-in for the outside AudioSoundRecorder component: its Core Audio device manager. The
// system's audio endpoints are the lines of the devices file that the CORE_AUDIO_DEVICES
// environment variable names; with no such file there is no Core Audio. Settings made through
// this class are kept in memory, the file is never written. A device index is a place in the
// listing that the last Enum made.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace AudioSoundRecorder
{
    public class CoreAudioDevices
    {
        // One line of the devices file; an endpoint is known by its flow and friendly name.
        private class Endpoint
        {
            public enumCoreAudioDataFlows nDataFlow;
            public string sName;
            public enumCoreAudioDeviceStates nState;
            public bool bDefault;
            public float nVolume;
            public bool bMute;
            public float[] arrayPeaks;
            public KSJACK_DESCRIPTION[] arrayJacks;

            public Endpoint Clone()
            {
                return (Endpoint)MemberwiseClone();
            }
        }

        private AudioSoundRecorder m_owner;
        // The devices file as last read and its endpoints, and the endpoints as held in memory,
        // both in file order; null until the first Enum.
        private string m_sDevicesText = null;
        private List<Endpoint> m_listFileEndpoints = null;
        private List<Endpoint> m_listEndpoints = null;
        // The listing of each flow, and the default endpoint of each flow and role.
        private List<Endpoint>[] m_arrayListings = { new List<Endpoint>(), new List<Endpoint>() };
        private Endpoint[,] m_arrayDefaults = new Endpoint[2, 3];
        private Timer m_timerVuMeter = new Timer();

        internal CoreAudioDevices(AudioSoundRecorder owner)
        {
            m_owner = owner;
            m_timerVuMeter.Interval = 50;
            m_timerVuMeter.Tick += timerVuMeter_Tick;
        }

        internal void Dispose()
        {
            m_timerVuMeter.Dispose();
        }

        private static string DevicesFileRead()
        {
            string sPath = Environment.GetEnvironmentVariable("CORE_AUDIO_DEVICES");
            if (string.IsNullOrEmpty(sPath) || !File.Exists(sPath))
                return null;
            return File.ReadAllText(sPath);
        }

        private static T NameParse<T>(string sName)
        {
            return (T)System.Enum.Parse(typeof(T), sName, true);
        }

        // "flow | friendly name | state | default | volume | mute | peaks | jacks", '#' starts a comment.
        private static List<Endpoint> DevicesParse(string sText)
        {
            List<Endpoint> listEndpoints = new List<Endpoint>();
            foreach (string sLine in sText.Split('\n').Select(s => s.Trim()))
            {
                if (sLine.Length == 0 || sLine.StartsWith("#"))
                    continue;

                string[] arrayFields = sLine.Split('|').Select(s => s.Trim()).ToArray();
                Endpoint endpoint = new Endpoint();
                endpoint.nDataFlow = NameParse<enumCoreAudioDataFlows>("CORE_AUDIO_" + arrayFields[0] + "_FLOW");
                endpoint.sName = arrayFields[1];
                endpoint.nState = NameParse<enumCoreAudioDeviceStates>("DEVICE_STATE_" + arrayFields[2]);
                endpoint.bDefault = arrayFields[3] == "default";
                endpoint.nVolume = float.Parse(arrayFields[4], CultureInfo.InvariantCulture);
                endpoint.bMute = arrayFields[5] == "1";
                endpoint.arrayPeaks = arrayFields[6].Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)
                                                    .Select(s => float.Parse(s, CultureInfo.InvariantCulture)).ToArray();
                endpoint.arrayJacks = arrayFields[7].Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                                                    .Select(JackParse).ToArray();
                listEndpoints.Add(endpoint);
            }
            return listEndpoints;
        }

        // "Location Connection Port Colour", such as "Rear Eighth Jack #00C000".
        private static KSJACK_DESCRIPTION JackParse(string sJack)
        {
            string[] arrayWords = sJack.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            KSJACK_DESCRIPTION jackDesc = new KSJACK_DESCRIPTION();
            jackDesc.GeoLocation = NameParse<EPcxGeoLocation>("ePcxGeoLocation_" + arrayWords[0]);
            jackDesc.ConnectionType = NameParse<EPcxConnectionType>("eConnType" + arrayWords[1]);
            jackDesc.PortConnection = NameParse<EPxcPortConnection>("ePortConn" + arrayWords[2]);
            jackDesc.color = ColorTranslator.FromHtml(arrayWords[3]);
            return jackDesc;
        }

        private static Endpoint EndpointFind(List<Endpoint> listEndpoints, Endpoint endpoint)
        {
            return listEndpoints.Find(x => x.nDataFlow == endpoint.nDataFlow && x.sName == endpoint.sName);
        }

        private void DefaultSetAllRoles(Endpoint endpoint, List<Action> listEvents)
        {
            foreach (enumCoreAudioRoles nRole in System.Enum.GetValues(typeof(enumCoreAudioRoles)))
            {
                if (m_arrayDefaults[(int)endpoint.nDataFlow, (int)nRole] == endpoint)
                    continue;
                m_arrayDefaults[(int)endpoint.nDataFlow, (int)nRole] = endpoint;
                listEvents.Add(() => m_owner.RaiseDefaultChange(endpoint.nDataFlow, PlaceGet(endpoint)));
            }
        }

        private short PlaceGet(Endpoint endpoint)
        {
            return (short)m_arrayListings[(int)endpoint.nDataFlow].IndexOf(endpoint);
        }

        private Endpoint EndpointGet(enumCoreAudioDataFlows nDataFlow, int nDeviceIndex)
        {
            List<Endpoint> listing = m_arrayListings[(int)nDataFlow];
            if (nDeviceIndex < 0 || nDeviceIndex >= listing.Count)
                return null;
            return listing[nDeviceIndex];
        }

        // Called by the owner's watch timer: when the devices file has changed, each endpoint is
        // compared with the file as last read. What changed there replaces what is held, then
        // the events are raised.
        internal void DevicesFileCheck()
        {
            if (m_listEndpoints == null)
                return;
            string sText = DevicesFileRead();
            if (sText == null || sText == m_sDevicesText)
                return;

            m_sDevicesText = sText;
            List<Endpoint> listFile = DevicesParse(sText);
            List<Endpoint> listHeld = new List<Endpoint>();
            List<Action> listEvents = new List<Action>();
            foreach (Endpoint endpointFile in listFile)
            {
                Endpoint endpointLast = EndpointFind(m_listFileEndpoints, endpointFile);
                Endpoint endpoint = endpointLast == null ? endpointFile.Clone() : EndpointFind(m_listEndpoints, endpointFile);
                listHeld.Add(endpoint);
                if (endpointLast == null)
                {
                    listEvents.Add(m_owner.RaiseDeviceAdded);
                }
                else
                {
                    if (endpointLast.nState != endpointFile.nState)
                    {
                        endpoint.nState = endpointFile.nState;
                        listEvents.Add(() => m_owner.RaiseStateChange(endpoint.nDataFlow, PlaceGet(endpoint), endpoint.nState));
                    }
                    if (endpointLast.nVolume != endpointFile.nVolume || endpointLast.bMute != endpointFile.bMute)
                        listEvents.Add(() => m_owner.RaiseVolumeChange(endpoint.nDataFlow, PlaceGet(endpoint)));
                    if (endpointLast.nVolume != endpointFile.nVolume)
                        endpoint.nVolume = endpointFile.nVolume;
                    if (endpointLast.bMute != endpointFile.bMute)
                        endpoint.bMute = endpointFile.bMute;
                    endpoint.arrayPeaks = endpointFile.arrayPeaks;
                    endpoint.arrayJacks = endpointFile.arrayJacks;
                }
                // A default that the file names anew, or that takes the place of a removed one,
                // as the system picks a new default then.
                Endpoint endpointDefault = m_arrayDefaults[(int)endpoint.nDataFlow, (int)enumCoreAudioRoles.CORE_AUDIO_CONSOLE_ROLE];
                bool bDefaultRemoved = endpointDefault == null || EndpointFind(listFile, endpointDefault) == null;
                if (endpointFile.bDefault && (endpointLast == null || !endpointLast.bDefault || bDefaultRemoved))
                    DefaultSetAllRoles(endpoint, listEvents);
            }
            foreach (Endpoint endpointLast in m_listFileEndpoints)
            {
                if (EndpointFind(listFile, endpointLast) == null)
                    listEvents.Add(m_owner.RaiseDeviceRemoved);
            }

            m_listFileEndpoints = listFile;
            m_listEndpoints = listHeld;
            foreach (Action raise in listEvents)
                raise();
        }

        public enumErrorCodes Enum(enumCoreAudioDeviceStates nStates)
        {
            if (m_listEndpoints == null)
            {
                m_sDevicesText = DevicesFileRead();
                if (m_sDevicesText == null)
                    return enumErrorCodes.WASAPI_AUDIO_OPERATING_SYSTEM_NOT_COMPATIBLE;
                m_listFileEndpoints = DevicesParse(m_sDevicesText);
                m_listEndpoints = m_listFileEndpoints.ConvertAll(x => x.Clone());
                foreach (Endpoint endpoint in m_listEndpoints.FindAll(x => x.bDefault))
                    DefaultSetAllRoles(endpoint, new List<Action>());
            }

            for (int nDataFlow = 0; nDataFlow < 2; nDataFlow++)
            {
                m_arrayListings[nDataFlow] = m_listEndpoints.FindAll(x => (int)x.nDataFlow == nDataFlow &&
                                                                          (x.nState & nStates) != 0);
            }
            return enumErrorCodes.ERROR_NOERROR;
        }

        public enumErrorCodes CountGet(enumCoreAudioDataFlows nDataFlow, ref short nCount)
        {
            nCount = (short)m_arrayListings[(int)nDataFlow].Count;
            return enumErrorCodes.ERROR_NOERROR;
        }

        public string DescGet(enumCoreAudioDataFlows nDataFlow, short nDeviceIndex, enumCoreAudioDeviceNames nName)
        {
            Endpoint endpoint = EndpointGet(nDataFlow, nDeviceIndex);
            return endpoint == null ? "" : endpoint.sName;
        }

        public enumErrorCodes DefaultGet(enumCoreAudioDataFlows nDataFlow, enumCoreAudioRoles nRole, ref int nDeviceIndex)
        {
            nDeviceIndex = m_arrayListings[(int)nDataFlow].IndexOf(m_arrayDefaults[(int)nDataFlow, (int)nRole]);
            return enumErrorCodes.ERROR_NOERROR;
        }

        public enumErrorCodes DefaultSet(enumCoreAudioDataFlows nDataFlow, enumCoreAudioRoles nRole, int nDeviceIndex)
        {
            Endpoint endpoint = EndpointGet(nDataFlow, nDeviceIndex);
            if (endpoint == null)
                return enumErrorCodes.ERROR_INVALID_INDEX;
            if (m_arrayDefaults[(int)nDataFlow, (int)nRole] != endpoint)
            {
                m_arrayDefaults[(int)nDataFlow, (int)nRole] = endpoint;
                m_owner.RaiseDefaultChange(nDataFlow, (short)nDeviceIndex);
            }
            return enumErrorCodes.ERROR_NOERROR;
        }

        public enumErrorCodes StatusGet(enumCoreAudioDataFlows nDataFlow, short nDeviceIndex, ref enumCoreAudioDeviceStates nState)
        {
            Endpoint endpoint = EndpointGet(nDataFlow, nDeviceIndex);
            if (endpoint == null)
                return enumErrorCodes.ERROR_INVALID_INDEX;
            nState = endpoint.nState;
            return enumErrorCodes.ERROR_NOERROR;
        }

        public enumErrorCodes MuteGet(enumCoreAudioDataFlows nDataFlow, short nDeviceIndex, ref bool bMute)
        {
            Endpoint endpoint = EndpointGet(nDataFlow, nDeviceIndex);
            if (endpoint == null)
                return enumErrorCodes.ERROR_INVALID_INDEX;
            bMute = endpoint.bMute;
            return enumErrorCodes.ERROR_NOERROR;
        }

        public enumErrorCodes MuteSet(enumCoreAudioDataFlows nDataFlow, short nDeviceIndex, bool bMute)
        {
            Endpoint endpoint = EndpointGet(nDataFlow, nDeviceIndex);
            if (endpoint == null)
                return enumErrorCodes.ERROR_INVALID_INDEX;
            if (endpoint.bMute != bMute)
            {
                endpoint.bMute = bMute;
                m_owner.RaiseVolumeChange(nDataFlow, nDeviceIndex);
            }
            return enumErrorCodes.ERROR_NOERROR;
        }

        // The absolute scale runs from 0 to 100; both channels share the endpoint's one volume.
        public enumErrorCodes MasterVolumeGet(enumCoreAudioDataFlows nDataFlow, short nDeviceIndex, enumVolumeScales nScale,
                                              ref float nVolumeLeft, ref float nVolumeRight,
                                              ref float nMinVolume, ref float nMaxVolume)
        {
            Endpoint endpoint = EndpointGet(nDataFlow, nDeviceIndex);
            if (endpoint == null)
                return enumErrorCodes.ERROR_INVALID_INDEX;
            nVolumeLeft = endpoint.nVolume;
            nVolumeRight = endpoint.nVolume;
            nMinVolume = 0;
            nMaxVolume = 100;
            return enumErrorCodes.ERROR_NOERROR;
        }

        public enumErrorCodes MasterVolumeSet(enumCoreAudioDataFlows nDataFlow, short nDeviceIndex, enumVolumeScales nScale,
                                              float nVolume)
        {
            Endpoint endpoint = EndpointGet(nDataFlow, nDeviceIndex);
            if (endpoint == null)
                return enumErrorCodes.ERROR_INVALID_INDEX;
            if (endpoint.nVolume != nVolume)
            {
                endpoint.nVolume = nVolume;
                m_owner.RaiseVolumeChange(nDataFlow, nDeviceIndex);
            }
            return enumErrorCodes.ERROR_NOERROR;
        }

        public enumErrorCodes JackCountGet(enumCoreAudioDataFlows nDataFlow, short nDeviceIndex, ref short nCount)
        {
            Endpoint endpoint = EndpointGet(nDataFlow, nDeviceIndex);
            if (endpoint == null)
                return enumErrorCodes.ERROR_INVALID_INDEX;
            nCount = (short)endpoint.arrayJacks.Length;
            return enumErrorCodes.ERROR_NOERROR;
        }

        public enumErrorCodes JackDescriptorGet(enumCoreAudioDataFlows nDataFlow, short nDeviceIndex, short nJack,
                                                ref KSJACK_DESCRIPTION jackDesc)
        {
            Endpoint endpoint = EndpointGet(nDataFlow, nDeviceIndex);
            if (endpoint == null || nJack < 0 || nJack >= endpoint.arrayJacks.Length)
                return enumErrorCodes.ERROR_INVALID_INDEX;
            jackDesc = endpoint.arrayJacks[nJack];
            return enumErrorCodes.ERROR_NOERROR;
        }

        public enumErrorCodes VuMeterEnableNotifications(bool bEnable)
        {
            m_timerVuMeter.Enabled = bEnable;
            return enumErrorCodes.ERROR_NOERROR;
        }

        private void timerVuMeter_Tick(object sender, EventArgs e)
        {
            for (int nDataFlow = 0; nDataFlow < 2; nDataFlow++)
            {
                List<Endpoint> listing = m_arrayListings[nDataFlow];
                for (short i = 0; i < listing.Count; i++)
                {
                    if (listing[i].nState == enumCoreAudioDeviceStates.DEVICE_STATE_ACTIVE)
                        m_owner.RaiseVuMeterChange((enumCoreAudioDataFlows)nDataFlow, i);
                }
            }
        }

        // The peak of a channel, 0 to 100, as the devices file gives it.
        public enumErrorCodes VuMeterChannelPeakValueGet(enumCoreAudioDataFlows nDataFlow, short nDeviceIndex, short nChannel,
                                                         ref float nPeak)
        {
            Endpoint endpoint = EndpointGet(nDataFlow, nDeviceIndex);
            if (endpoint == null || nChannel < 0 || nChannel >= endpoint.arrayPeaks.Length)
                return enumErrorCodes.ERROR_INVALID_INDEX;
            nPeak = endpoint.arrayPeaks[nChannel];
            return enumErrorCodes.ERROR_NOERROR;
        }

        // The Windows Sound control panel is not rebuilt: this names the applet and the tab that
        // the parameters select (",,0" Playback, ",,1" Recording) on standard output.
        public enumErrorCodes DisplaySoundApplet(string sParameters)
        {
            string sTab = sParameters.EndsWith(",1") ? "Recording" : "Playback";
            Console.WriteLine("Sound control panel (stand-in): " + sTab + " tab (" + sParameters + ")");
            return enumErrorCodes.ERROR_NOERROR;
        }
    }
}
