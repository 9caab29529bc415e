// Stand-in for the outside AudioSoundRecorder component: the control that the designer places on
// a form. It keeps the encoder settings that the designer assigns, hands out the Core Audio
// device manager and the graphic bars manager, and raises the Core Audio notifications, all on
// the thread that created it.
using System;
using System.Windows.Forms;

namespace AudioSoundRecorder
{
    public class AudioSoundRecorder : Control
    {
        public delegate void EventHandler(object sender, EventArgs e);
        public delegate void CoreAudioDeviceStateChangeEventHandler(object sender, CoreAudioDeviceStateChangeEventArgs e);
        public delegate void CoreAudioDeviceDefaultChangeEventHandler(object sender, CoreAudioDeviceDefaultChangeEventArgs e);
        public delegate void CoreAudioDeviceVolumeChangeEventHandler(object sender, CoreAudioDeviceEventArgs e);
        public delegate void CoreAudioDeviceVuMeterChangeEventHandler(object sender, CoreAudioDeviceEventArgs e);

        public event EventHandler CoreAudioDeviceAdded;
        public event EventHandler CoreAudioDeviceRemoved;
        public event CoreAudioDeviceStateChangeEventHandler CoreAudioDeviceStateChange;
        public event CoreAudioDeviceDefaultChangeEventHandler CoreAudioDeviceDefaultChange;
        public event CoreAudioDeviceVolumeChangeEventHandler CoreAudioDeviceVolumeChange;
        public event CoreAudioDeviceVuMeterChangeEventHandler CoreAudioDeviceVuMeterChange;

        // Looks for changes of the devices file, which stand in for the system's device changes.
        private Timer m_timerDevicesWatch = new Timer();

        public AudioSoundRecorder()
        {
            // The component shows nothing on the form at run time.
            Visible = false;
            CoreAudioDevices = new CoreAudioDevices(this);
            GraphicBarsManager = new GraphicBarsManager();
            m_timerDevicesWatch.Interval = 250;
            m_timerDevicesWatch.Tick += (sender, e) => CoreAudioDevices.DevicesFileCheck();
        }

        public CoreAudioDevices CoreAudioDevices { get; private set; }
        public GraphicBarsManager GraphicBarsManager { get; private set; }

        public string EncodeAacCustomString { get; set; }
        public enumAacEncodeModes EncodeAacMode { get; set; }
        public float EncodeAacQuality { get; set; }
        public bool EncodeAacWrapInMP4 { get; set; }
        public enumEncodingFormats EncodeFormatForCdRipping { get; set; }
        public enumEncodingFormats EncodeFormatForExporting { get; set; }
        public enumEncodingFormats EncodeFormatForRecording { get; set; }
        public int EncodeMp3ABR { get; set; }
        public int EncodeMp3CBR { get; set; }
        public string EncodeMp3CustomString { get; set; }
        public bool EncodeMp3Downmix { get; set; }
        public enumMp3EncodeModes EncodeMp3Mode { get; set; }
        public enumMp3EncodePresets EncodeMp3Presets { get; set; }
        public int EncodeOggBitrate { get; set; }
        public string EncodeOggCustomString { get; set; }
        public bool EncodeOggDownmix { get; set; }
        public enumOggEncodeModes EncodeOggMode { get; set; }
        public float EncodeOggQuality { get; set; }
        public int EncodeOggResampleFreq { get; set; }
        public int EncodeWmaCBR { get; set; }
        public enumWmaEncodeModes EncodeWmaMode { get; set; }
        public int EncodeWmaVBRQuality { get; set; }
        public short SilenceThreshold { get; set; }

        public enumErrorCodes InitRecordingSystem()
        {
            m_timerDevicesWatch.Enabled = true;
            return enumErrorCodes.ERROR_NOERROR;
        }

        internal void RaiseDeviceAdded()
        {
            CoreAudioDeviceAdded?.Invoke(this, EventArgs.Empty);
        }

        internal void RaiseDeviceRemoved()
        {
            CoreAudioDeviceRemoved?.Invoke(this, EventArgs.Empty);
        }

        internal void RaiseStateChange(enumCoreAudioDataFlows nDataFlow, short nDeviceIndex, enumCoreAudioDeviceStates nNewState)
        {
            CoreAudioDeviceStateChange?.Invoke(this, new CoreAudioDeviceStateChangeEventArgs(nDataFlow, nDeviceIndex, nNewState));
        }

        internal void RaiseDefaultChange(enumCoreAudioDataFlows nDataFlow, short nDeviceIndex)
        {
            CoreAudioDeviceDefaultChange?.Invoke(this, new CoreAudioDeviceDefaultChangeEventArgs(nDataFlow, nDeviceIndex));
        }

        internal void RaiseVolumeChange(enumCoreAudioDataFlows nDataFlow, short nDeviceIndex)
        {
            CoreAudioDeviceVolumeChange?.Invoke(this, new CoreAudioDeviceEventArgs(nDataFlow, nDeviceIndex));
        }

        internal void RaiseVuMeterChange(enumCoreAudioDataFlows nDataFlow, short nDeviceIndex)
        {
            CoreAudioDeviceVuMeterChange?.Invoke(this, new CoreAudioDeviceEventArgs(nDataFlow, nDeviceIndex));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_timerDevicesWatch.Dispose();
                CoreAudioDevices.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
