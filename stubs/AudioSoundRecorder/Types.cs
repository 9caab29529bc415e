// Stand-in for the outside AudioSoundRecorder component: the enums, structures and event
// arguments that the program names, with the values it names.
using System;
using System.Drawing;

namespace AudioSoundRecorder
{
    public enum enumErrorCodes
    {
        ERROR_NOERROR = 0,
        // A device, jack or channel index outside what the listing holds.
        ERROR_INVALID_INDEX = -1,
        WASAPI_AUDIO_OPERATING_SYSTEM_NOT_COMPATIBLE = -2
    }

    public enum enumCoreAudioDataFlows
    {
        CORE_AUDIO_RENDER_FLOW = 0,
        CORE_AUDIO_CAPTURE_FLOW = 1
    }

    [Flags]
    public enum enumCoreAudioDeviceStates
    {
        DEVICE_STATE_NOSTATE = 0,
        DEVICE_STATE_ACTIVE = 1,
        DEVICE_STATE_DISABLED = 2,
        DEVICE_STATE_NOTPRESENT = 4,
        DEVICE_STATE_UNPLUGGED = 8
    }

    public enum enumCoreAudioRoles
    {
        CORE_AUDIO_CONSOLE_ROLE = 0,
        CORE_AUDIO_MULTIMEDIA_ROLE = 1,
        CORE_AUDIO_COMMUNICATIONS_ROLE = 2
    }

    public enum enumCoreAudioDeviceNames
    {
        FRIENDLY_NAME = 0
    }

    public enum enumVolumeScales
    {
        VOLUME_SCALE_ABSOLUTE = 0
    }

    public enum enumGraphicBarOrientations
    {
        GRAPHIC_BAR_VERTICAL_FROM_BOTTOM_TO_TOP = 0
    }

    // Each jack enum starts at 1, so a descriptor left at its default names no known value.
    public enum EPcxGeoLocation
    {
        ePcxGeoLocation_Rear = 1,
        ePcxGeoLocation_Front,
        ePcxGeoLocation_Left,
        ePcxGeoLocation_Right,
        ePcxGeoLocation_Top,
        ePcxGeoLocation_Bottom,
        ePcxGeoLocation_RearPanel,
        ePcxGeoLocation_Riser,
        ePcxGeoLocation_Insert,
        ePcxGeoLocation_DriveBay,
        ePcxGeoLocation_HDMI,
        ePcxGeoLocation_OutsideMobileLid,
        ePcxGeoLocation_ATAPI
    }

    public enum EPcxConnectionType
    {
        eConnTypeEighth = 1,
        eConnTypeQuarter,
        eConnTypeAtapiInternal,
        eConnTypeRCA,
        eConnTypeOptical,
        eConnTypeOtherDigital,
        eConnTypeOtherAnalog,
        eConnTypeDIN,
        eConnTypeXLR,
        eConnTypeRJ11,
        eConnTypeCombination
    }

    public enum EPxcPortConnection
    {
        ePortConnJack = 1,
        ePortConnIntegratedDevice,
        ePortConnBothIntegratedAndJack
    }

    // The encoder settings the designer assigns; the stand-in only keeps them.
    public enum enumAacEncodeModes
    {
        AAC_ENCODE_QUALITY = 0
    }

    public enum enumEncodingFormats
    {
        ENCODING_FORMAT_WAV = 0
    }

    public enum enumMp3EncodeModes
    {
        MP3_ENCODE_PRESETS = 0
    }

    public enum enumMp3EncodePresets
    {
        MP3_PRESET_MEDIUM = 0
    }

    public enum enumOggEncodeModes
    {
        OGG_ENCODE_QUALITY = 0
    }

    public enum enumWmaEncodeModes
    {
        WMA_ENCODE_CBR = 0
    }

    public struct KSJACK_DESCRIPTION
    {
        public EPcxGeoLocation GeoLocation;
        public EPcxConnectionType ConnectionType;
        public EPxcPortConnection PortConnection;
        public Color color;
    }

    public struct GRAPHIC_BAR_SETTINGS
    {
        public bool bAutomaticDrop;
        public enumGraphicBarOrientations nOrientation;
    }

    public class CoreAudioDeviceEventArgs : EventArgs
    {
        public enumCoreAudioDataFlows nDataFlow;
        public short nDeviceIndex;

        public CoreAudioDeviceEventArgs(enumCoreAudioDataFlows nDataFlow, short nDeviceIndex)
        {
            this.nDataFlow = nDataFlow;
            this.nDeviceIndex = nDeviceIndex;
        }
    }

    public class CoreAudioDeviceDefaultChangeEventArgs : CoreAudioDeviceEventArgs
    {
        public CoreAudioDeviceDefaultChangeEventArgs(enumCoreAudioDataFlows nDataFlow, short nDeviceIndex)
            : base(nDataFlow, nDeviceIndex)
        {
        }
    }

    public class CoreAudioDeviceStateChangeEventArgs : CoreAudioDeviceEventArgs
    {
        public enumCoreAudioDeviceStates nNewState;

        public CoreAudioDeviceStateChangeEventArgs(enumCoreAudioDataFlows nDataFlow, short nDeviceIndex,
                                                   enumCoreAudioDeviceStates nNewState)
            : base(nDataFlow, nDeviceIndex)
        {
            this.nNewState = nNewState;
        }
    }
}
