/*
 * Lists the Core Audio render and capture endpoints in two side-by-side panels and keeps them in
 * step with the system through the AudioSoundRecorder component. Form1_Load initialises the
 * component, fills both combo boxes through EnumCoreAudioDevices, places four graphic bars over
 * the black VU-meter placeholder labels, and only then turns on peak notifications. Each change of
 * combo selection runs UpdateDevice, which reads volume, mute, status and default role, then fills
 * the jack slots through UpdateJacksInfo and ComposeJackInfo. User edits are sent to the device at
 * the selected combo index, and component events are filtered against that same index. Device
 * additions, removals and state changes with an unknown index go through timerEnumDevices, which
 * triggers a full re-enumeration.
 */
using System;
using System.Windows.Forms;
using AudioSoundRecorder;

namespace CoreAudioDevices
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Handles of the four graphic bars built by CreateVuMeter. They stay IntPtr.Zero until
        /// Form1_Load has run, so anything that draws on them must come after that point.
        /// </summary>
        internal IntPtr m_hWndVuMeterRenderLeft = IntPtr.Zero;
        internal IntPtr m_hWndVuMeterRenderRight = IntPtr.Zero;
        internal IntPtr m_hWndVuMeterCaptureLeft = IntPtr.Zero;
        internal IntPtr m_hWndVuMeterCaptureRight = IntPtr.Zero;
        /// <summary>
        /// Four slots per flow, indexed 0 to 3, so UpdateJacksInfo can loop over the colour
        /// swatches and info labels instead of naming each one. This caps the jacks shown per
        /// device at four.
        /// </summary>
        private Label[] arrayRenderJackColor = new Label[4];
        private Label[] arrayRenderJackInfo = new Label[4];
        private Label[] arrayCaptureJackColor = new Label[4];
        private Label[] arrayCaptureJackInfo = new Label[4];

        public Form1()
        {
            // The arrays are filled only after InitializeComponent, because the designer-created
            // labels do not exist before it runs; filling them earlier would store nulls.
            InitializeComponent();

            arrayRenderJackColor[0] = labelJackColorRender1;
            arrayRenderJackColor[1] = labelJackColorRender2;
            arrayRenderJackColor[2] = labelJackColorRender3;
            arrayRenderJackColor[3] = labelJackColorRender4;
            arrayRenderJackInfo[0] = labelJackInfoRender1;
            arrayRenderJackInfo[1] = labelJackInfoRender2;
            arrayRenderJackInfo[2] = labelJackInfoRender3;
            arrayRenderJackInfo[3] = labelJackInfoRender4;

            arrayCaptureJackColor[0] = labelJackColorCapture1;
            arrayCaptureJackColor[1] = labelJackColorCapture2;
            arrayCaptureJackColor[2] = labelJackColorCapture3;
            arrayCaptureJackColor[3] = labelJackColorCapture4;
            arrayCaptureJackInfo[0] = labelJackInfoCapture1;
            arrayCaptureJackInfo[1] = labelJackInfoCapture2;
            arrayCaptureJackInfo[2] = labelJackInfoCapture3;
            arrayCaptureJackInfo[3] = labelJackInfoCapture4;
        }

        /// <summary>
        /// Creates a component-drawn bar as a child of the form window and places it over a
        /// placeholder label. The label's Left and Top are relative to its group box, so the group
        /// box offset is added to get form client coordinates. For labelVuMeterRenderLeft at (229,
        /// 75) inside groupBox1 at (12, 12), the bar lands at (241, 87) with the label's 10 x 186
        /// size.
        /// </summary>
        private IntPtr CreateVuMeter(GroupBox groupBox, 
                                     Label ctrlPosition, 
                                     enumGraphicBarOrientations nOrientation)
        {
            IntPtr hWnd = audioSoundRecorder1.GraphicBarsManager.Create(Handle,
                                 groupBox.Left + ctrlPosition.Left,
                                 groupBox.Top + ctrlPosition.Top,
                                 ctrlPosition.Width,
                                 ctrlPosition.Height);

            // Range 0 to 100 matches the integer peak values that the VU-meter handler passes to
            // SetValue.
            audioSoundRecorder1.GraphicBarsManager.SetRange(hWnd, 0, 100);

            GRAPHIC_BAR_SETTINGS arGraphicBarSett = new GRAPHIC_BAR_SETTINGS();
            // The settings are read first and written back with only two fields changed, so every
            // other default the component gives a new bar is kept.
            audioSoundRecorder1.GraphicBarsManager.GetGraphicalSettings(hWnd, ref arGraphicBarSett);

            arGraphicBarSett.bAutomaticDrop = true;
            arGraphicBarSett.nOrientation = nOrientation;

            audioSoundRecorder1.GraphicBarsManager.SetGraphicalSettings(hWnd, arGraphicBarSett);

            return hWnd;
        }

        /// <summary>
        /// Rebuilds both device lists from scratch and selects each flow's console-role default.
        /// The selection raises SelectedIndexChanged, so UpdateDevice runs for both flows as a side
        /// effect. Returns false only when the component reports an incompatible operating system;
        /// any other error code continues with whatever counts and names the component returns.
        /// </summary>
        private bool EnumCoreAudioDevices()
        {
            comboBoxRenderDevices.Items.Clear();
            comboBoxCaptureDevices.Items.Clear();

            // Devices in the not-present state are left out of the mask. Combo positions therefore
            // match the component's indices for this enumeration only, and every index-based call
            // in the form relies on that match.
            enumErrorCodes nErrorCode = audioSoundRecorder1.CoreAudioDevices.Enum(enumCoreAudioDeviceStates.DEVICE_STATE_ACTIVE |
                                                                                enumCoreAudioDeviceStates.DEVICE_STATE_DISABLED |
                                                                                enumCoreAudioDeviceStates.DEVICE_STATE_UNPLUGGED);
            if (nErrorCode == enumErrorCodes.WASAPI_AUDIO_OPERATING_SYSTEM_NOT_COMPATIBLE)
                return false;

            short nCount = 0;
            // The same nCount variable is reused for the capture count further down, so the render
            // loop must finish before the second CountGet overwrites it.
            audioSoundRecorder1.CoreAudioDevices.CountGet(enumCoreAudioDataFlows.CORE_AUDIO_RENDER_FLOW, ref nCount);
            short i = 0;
            for (; i < nCount; i++)
            {
                string sInfo = audioSoundRecorder1.CoreAudioDevices.DescGet(enumCoreAudioDataFlows.CORE_AUDIO_RENDER_FLOW,
                                                                            i,
                                                                            enumCoreAudioDeviceNames.FRIENDLY_NAME);
                comboBoxRenderDevices.Items.Add(sInfo);
            }

            int nDefault = 0;
            audioSoundRecorder1.CoreAudioDevices.DefaultGet(enumCoreAudioDataFlows.CORE_AUDIO_RENDER_FLOW,
                                                            enumCoreAudioRoles.CORE_AUDIO_CONSOLE_ROLE, 
                                                            ref nDefault);
            // Setting SelectedIndex here raises comboBoxRenderDevices_SelectedIndexChanged, which
            // populates the whole render panel through UpdateDevice.
            comboBoxRenderDevices.SelectedIndex = nDefault;

            audioSoundRecorder1.CoreAudioDevices.CountGet(enumCoreAudioDataFlows.CORE_AUDIO_CAPTURE_FLOW, ref nCount);
            i = 0;
            for (; i < nCount; i++)
            {
                string sInfo = audioSoundRecorder1.CoreAudioDevices.DescGet(enumCoreAudioDataFlows.CORE_AUDIO_CAPTURE_FLOW,
                                                                            i,
                                                                            enumCoreAudioDeviceNames.FRIENDLY_NAME);
                comboBoxCaptureDevices.Items.Add(sInfo);
            }

            // Reset, so that a failed capture lookup selects nothing instead of the render default.
            nDefault = -1;
            audioSoundRecorder1.CoreAudioDevices.DefaultGet(enumCoreAudioDataFlows.CORE_AUDIO_CAPTURE_FLOW,
                                                            enumCoreAudioRoles.CORE_AUDIO_CONSOLE_ROLE, 
                                                            ref nDefault);
            comboBoxCaptureDevices.SelectedIndex = nDefault;

            return true;
        }

        /// <summary>
        /// Builds a readable jack description from three independent parts: location, connector
        /// type and port kind. Each known value adds a fixed phrase, and an unlisted value adds
        /// nothing. Example: Rear, Eighth and Jack give "Rear panel 3.5 mm Jack". If all three are
        /// unlisted, the result is an empty string.
        /// </summary>
        private String ComposeJackInfo(KSJACK_DESCRIPTION descriptor)
        {
            String sInfo = "";

            //Append location info
            switch (descriptor.GeoLocation)
            {
                case EPcxGeoLocation.ePcxGeoLocation_Rear:
                    sInfo = "Rear panel ";
                    break;
                case EPcxGeoLocation.ePcxGeoLocation_Front:
                    sInfo = "Front panel ";
                    break;
                case EPcxGeoLocation.ePcxGeoLocation_Left:
                    sInfo = "Left panel ";
                    break;
                case EPcxGeoLocation.ePcxGeoLocation_Right:
                    sInfo = "Right panel ";
                    break;
                case EPcxGeoLocation.ePcxGeoLocation_Top:
                    sInfo = "Top panel ";
                    break;
                case EPcxGeoLocation.ePcxGeoLocation_Bottom:
                    sInfo = "Bottom panel ";
                    break;
                // RearPanel and Rear both produce the same "Rear panel " text, so the two cannot
                // be told apart in the displayed string.
                case EPcxGeoLocation.ePcxGeoLocation_RearPanel:
                    sInfo = "Rear panel ";
                    break;
                case EPcxGeoLocation.ePcxGeoLocation_Riser:
                    sInfo = "Riser ";
                    break;
                case EPcxGeoLocation.ePcxGeoLocation_Insert:
                    sInfo = "IML ";
                    break;
                case EPcxGeoLocation.ePcxGeoLocation_DriveBay:
                    sInfo = "Drivebay ";
                    break;
                case EPcxGeoLocation.ePcxGeoLocation_HDMI:
                    sInfo = "HDMI ";
                    break;
                case EPcxGeoLocation.ePcxGeoLocation_OutsideMobileLid:
                    sInfo = "OML ";
                    break;
                case EPcxGeoLocation.ePcxGeoLocation_ATAPI:
                    sInfo = "ATAPI ";
                    break;
                default:
                    break;

            }
            //Check Jack connection info
            switch (descriptor.ConnectionType)
            {
                // The location and connector phrases each end in a space, so the next part can be
                // appended directly. The port phrase has no trailing space because it always comes
                // last.
                case EPcxConnectionType.eConnTypeEighth:
                    sInfo += "3.5 mm ";
                    break;
                case EPcxConnectionType.eConnTypeQuarter:
                    sInfo += "1/4 inch ";
                    break;
                case EPcxConnectionType.eConnTypeAtapiInternal:
                    sInfo += "Atapi Internal ";
                    break;
                case EPcxConnectionType.eConnTypeRCA:
                    sInfo += "RCA ";
                    break;
                case EPcxConnectionType.eConnTypeOptical:
                    sInfo += "Optical ";
                    break;
                case EPcxConnectionType.eConnTypeOtherDigital:
                    sInfo += "Digital ";
                    break;
                case EPcxConnectionType.eConnTypeOtherAnalog:
                    sInfo += "Analog ";
                    break;
                case EPcxConnectionType.eConnTypeDIN:
                    sInfo += "DIN ";
                    break;
                case EPcxConnectionType.eConnTypeXLR:
                    sInfo += "XLR Pro ";
                    break;
                case EPcxConnectionType.eConnTypeRJ11:
                    sInfo += "RJ11 ";
                    break;
                case EPcxConnectionType.eConnTypeCombination:
                    sInfo += "Comb ";
                    break;
                default:
                    break;
            }

            switch (descriptor.PortConnection)
            {
                case EPxcPortConnection.ePortConnJack:
                    sInfo += "Jack";
                    break;
                case EPxcPortConnection.ePortConnIntegratedDevice:
                    sInfo += "Integrated device";
                    break;
                case EPxcPortConnection.ePortConnBothIntegratedAndJack:
                    sInfo += "Integrated device with jack";
                    break;
                default:
                    break;
            }

            return sInfo;
        }

        /// <summary>
        /// Refreshes one panel's jack section for the device at nCurrIndex. All four slots are
        /// hidden first, then up to four are shown again with colour and description. A device with
        /// fewer jacks therefore never keeps stale entries from the device shown before it.
        /// </summary>
        private void UpdateJacksInfo(enumCoreAudioDataFlows nDataFlow, short nCurrIndex)
        {
            short nCount = 0;

            string sTotalNmberOfJacks = "";

            audioSoundRecorder1.CoreAudioDevices.JackCountGet(nDataFlow,
                                                              nCurrIndex,
                                                              ref nCount);
            // A count of zero or less is shown as unavailable rather than as "0". This also covers
            // the case where JackCountGet leaves nCount at its initial zero.
            if (nCount > 0)
                sTotalNmberOfJacks = "Total nmber of jacks: " + nCount.ToString();
            else
                sTotalNmberOfJacks = "Total nmber of jacks: Info not available";

            short i = 0;
            for (i = 0; i < 4; i++)
            {
                if (nDataFlow == enumCoreAudioDataFlows.CORE_AUDIO_RENDER_FLOW)
                {
                    arrayRenderJackColor[i].Visible = false;
                    arrayRenderJackInfo[i].Visible = false;
                    labelTotalJaksRender.Text = sTotalNmberOfJacks; 
                }
                else
                {
                    arrayCaptureJackColor[i].Visible = false;
                    arrayCaptureJackInfo[i].Visible = false;
                    labelTotalJaksCapture.Text = sTotalNmberOfJacks; 
                }

            }

            // The total label keeps the true count, but only four slots exist. A device reporting
            // 6 jacks shows "6" with just jacks 0 to 3 listed.
            if (nCount > 4)
                nCount = 4;
            i = 0;
            for (; i < nCount; i++)
            {
                KSJACK_DESCRIPTION jackDesc = new KSJACK_DESCRIPTION();

                // The return code is not checked. If the call fails, the slot shows whatever the
                // freshly constructed descriptor holds.
                audioSoundRecorder1.CoreAudioDevices.JackDescriptorGet(nDataFlow, nCurrIndex, i, ref jackDesc);

                if (nDataFlow == enumCoreAudioDataFlows.CORE_AUDIO_RENDER_FLOW)
                {
                    arrayRenderJackColor[i].Visible = true;
                    // The jack's reported colour becomes the swatch background, replacing the
                    // white set in the designer.
                    arrayRenderJackColor[i].BackColor = jackDesc.color;
                    arrayRenderJackInfo[i].Visible = true;
                    arrayRenderJackInfo[i].Text = ComposeJackInfo(jackDesc);
                }
                else
                {
                    arrayCaptureJackColor[i].Visible = true;
                    arrayCaptureJackColor[i].BackColor = jackDesc.color;
                    arrayCaptureJackInfo[i].Visible = true;
                    arrayCaptureJackInfo[i].Text = ComposeJackInfo(jackDesc);
                }

            }
        }

        /// <summary>
        /// Reads volume, mute, status and console default for the device selected in the given
        /// flow's combo, then writes them into that flow's panel. The four reads all happen before
        /// any control changes. If any of them returns an error, the method exits and the panel
        /// keeps its previous values, jack section included.
        /// </summary>
        private void UpdateDevice(enumCoreAudioDataFlows nDataFlow)
        {
            short nCurrIndex = 0;
            if (nDataFlow == enumCoreAudioDataFlows.CORE_AUDIO_RENDER_FLOW)
                nCurrIndex = (short)comboBoxRenderDevices.SelectedIndex;
            else
                nCurrIndex = (short)comboBoxCaptureDevices.SelectedIndex;

            float nMasterVolumeLeft = 0;
            float nMasterVolumeRight = 0;
            float nMinMasterVolume = 0;
            float nMaxMasterVolume = 0;
            // The absolute scale is read here and written by the Scroll handlers, so the track
            // bar's 0 to 100 range and the device values share the same units.
            enumErrorCodes nErrorCode = audioSoundRecorder1.CoreAudioDevices.MasterVolumeGet(
                                                        nDataFlow,
                                                        nCurrIndex,
                                                        enumVolumeScales.VOLUME_SCALE_ABSOLUTE,
                                                        ref nMasterVolumeLeft,
                                                        ref nMasterVolumeRight,
                                                        ref nMinMasterVolume,
                                                        ref nMaxMasterVolume);

            if (nErrorCode != enumErrorCodes.ERROR_NOERROR)
                return;

            bool bMute = false;
            nErrorCode = audioSoundRecorder1.CoreAudioDevices.MuteGet(nDataFlow,
                                                                      nCurrIndex,
                                                                      ref bMute);
            if (nErrorCode != enumErrorCodes.ERROR_NOERROR)
                return;

            enumCoreAudioDeviceStates nState = enumCoreAudioDeviceStates.DEVICE_STATE_NOSTATE;
            string sState = "";
            nErrorCode = audioSoundRecorder1.CoreAudioDevices.StatusGet(nDataFlow,
                                                                nCurrIndex,
                                                                ref nState);
            if (nErrorCode != enumErrorCodes.ERROR_NOERROR)
                return;

            // Any state not listed leaves sState empty, so the label reads "Device status: " with
            // nothing after it.
            switch (nState)
            {
                case enumCoreAudioDeviceStates.DEVICE_STATE_ACTIVE:
                    sState = "Active";
                    break;
                case enumCoreAudioDeviceStates.DEVICE_STATE_DISABLED:
                    sState = "Disabled";
                    break;
                case enumCoreAudioDeviceStates.DEVICE_STATE_NOTPRESENT:
                    sState = "Not present";
                    break;
                case enumCoreAudioDeviceStates.DEVICE_STATE_UNPLUGGED:
                    sState = "Not plugged in";
                    break;
                default:
                    break;
            }

            int nDefault = 0;
            nErrorCode = audioSoundRecorder1.CoreAudioDevices.DefaultGet(nDataFlow,
                                                            enumCoreAudioRoles.CORE_AUDIO_CONSOLE_ROLE, 
                                                            ref nDefault);

            if (nErrorCode != enumErrorCodes.ERROR_NOERROR)
                return;

            if (nDataFlow == enumCoreAudioDataFlows.CORE_AUDIO_RENDER_FLOW)
            {
                // Only the left channel drives the display. The value must lie within the track
                // bar's 0 to 100 range, because the Value setter throws otherwise. Convert.ToInt32
                // rounds halves to even, so 42.5 becomes 42 and 43.5 becomes 44. Setting Value
                // from code does not raise Scroll, so no volume write-back happens here.
                trackBarRenderMasterVolume.Value = Convert.ToInt32(nMasterVolumeLeft);
                labelCurrLevelRender.Text = "Curr level: " + nMasterVolumeLeft.ToString();
                // Assigning Checked raises CheckedChanged when the value differs, which sends the
                // same mute state back to the device through MuteSet.
                checkBoxRenderMute.Checked = bMute;
                labelStatusRender.Text = "Device status: " + sState;
                if (nCurrIndex == nDefault)
                    labelDefaultRender.Text = "Default render device for the Console role";
                else
                    labelDefaultRender.Text = "-";
            }
            else
            {
                trackBarCaptureMasterVolume.Value = Convert.ToInt32(nMasterVolumeLeft);
                labelCurrLevelCapture.Text = "Curr level: " + nMasterVolumeLeft.ToString();
                checkBoxCaptureMute.Checked = bMute;
                labelStatusCapture.Text = "Device status: " + sState;
                if (nCurrIndex == nDefault)
                    labelDefaultCapture.Text = "Default capture device for the Console role";
                else
                    labelDefaultCapture.Text = "-";
            }

            //Update the displayed jacks information and colors
            UpdateJacksInfo(nDataFlow, nCurrIndex);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // The component must be initialised before any CoreAudioDevices call, because
            // enumeration below depends on it.
            audioSoundRecorder1.InitRecordingSystem();

            bool bSuccess = EnumCoreAudioDevices();
            if (!bSuccess) 
            {
                MessageBox.Show("This sample program can be run only on Windows Vista or higher versions of Windows: " +
                                "the sample program will now close");
                // Close is called from inside Load, and return skips creating the bars and
                // enabling notifications for a form that is going away.
                Close();
                return;
            }

            // The bars are created after enumeration. The UpdateDevice calls triggered during
            // enumeration never touch the bar handles, so this order is sufficient.
            m_hWndVuMeterRenderLeft = CreateVuMeter(groupBox1, labelVuMeterRenderLeft, enumGraphicBarOrientations.GRAPHIC_BAR_VERTICAL_FROM_BOTTOM_TO_TOP);
            m_hWndVuMeterRenderRight = CreateVuMeter(groupBox1, labelVuMeterRenderRight, enumGraphicBarOrientations.GRAPHIC_BAR_VERTICAL_FROM_BOTTOM_TO_TOP);
            m_hWndVuMeterCaptureLeft = CreateVuMeter(groupBox2, labelVuMeterCaptureLeft, enumGraphicBarOrientations.GRAPHIC_BAR_VERTICAL_FROM_BOTTOM_TO_TOP);
            m_hWndVuMeterCaptureRight = CreateVuMeter(groupBox2, labelVuMeterCaptureRight, enumGraphicBarOrientations.GRAPHIC_BAR_VERTICAL_FROM_BOTTOM_TO_TOP);

            // Notifications are enabled last, so the VU-meter handler already has valid bar
            // handles when the first peak event arrives.
            audioSoundRecorder1.CoreAudioDevices.VuMeterEnableNotifications(true);
        }

        private void comboBoxRenderDevices_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateDevice(enumCoreAudioDataFlows.CORE_AUDIO_RENDER_FLOW);
        }

        private void comboBoxCaptureDevices_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateDevice(enumCoreAudioDataFlows.CORE_AUDIO_CAPTURE_FLOW);
        }

        private void trackBarRenderMasterVolume_Scroll(object sender, EventArgs e)
        {
            // Writes the track bar position as an absolute volume for the selected render device.
            // The combo index is narrowed to short to match the component's parameter type.
            audioSoundRecorder1.CoreAudioDevices.MasterVolumeSet(enumCoreAudioDataFlows.CORE_AUDIO_RENDER_FLOW,
                                                                (short)comboBoxRenderDevices.SelectedIndex,
                                                                enumVolumeScales.VOLUME_SCALE_ABSOLUTE,
                                                                trackBarRenderMasterVolume.Value);
        }

        private void trackBarCaptureMasterVolume_Scroll(object sender, EventArgs e)
        {
            audioSoundRecorder1.CoreAudioDevices.MasterVolumeSet(enumCoreAudioDataFlows.CORE_AUDIO_CAPTURE_FLOW,
                                                                (short)comboBoxCaptureDevices.SelectedIndex,
                                                                enumVolumeScales.VOLUME_SCALE_ABSOLUTE,
                                                                trackBarCaptureMasterVolume.Value);
        }

        private void checkBoxRenderMute_CheckedChanged(object sender, EventArgs e)
        {
            // Fires both on user clicks and when UpdateDevice assigns Checked, so the device's
            // mute is rewritten with the value just read in that case.
            audioSoundRecorder1.CoreAudioDevices.MuteSet(enumCoreAudioDataFlows.CORE_AUDIO_RENDER_FLOW,
                                                         (short)comboBoxRenderDevices.SelectedIndex,
                                                         checkBoxRenderMute.Checked);
        }

        private void checkBoxCaptureMute_CheckedChanged(object sender, EventArgs e)
        {
            audioSoundRecorder1.CoreAudioDevices.MuteSet(enumCoreAudioDataFlows.CORE_AUDIO_CAPTURE_FLOW,
                                                         (short)comboBoxCaptureDevices.SelectedIndex,
                                                         checkBoxCaptureMute.Checked);
        }

        /// <summary>
        /// Turns the timer into a one-shot: it is disabled before the modal message box, whose
        /// message loop could otherwise let further ticks run and stack up repeated prompts. Any
        /// add, remove or unknown-index event that re-enables the timer before it fires still leads
        /// to a single re-enumeration.
        /// </summary>
        private void timerEnumDevices_Tick(object sender, EventArgs e)
        {
            timerEnumDevices.Enabled = false;
            MessageBox.Show("The configuration of audio endpoint devices has changed. A new enumeration will be performed in order to have an update listing.");
            EnumCoreAudioDevices();
        }

        /// <summary>
        /// The list is rebuilt from the timer rather than here, so several device events that
        /// arrive close together lead to one refresh after the 500 ms interval set in the designer.
        /// </summary>
        private void audioSoundRecorder1_CoreAudioDeviceAdded(object sender, EventArgs e)
        {
            timerEnumDevices.Enabled = true;
        }

        private void audioSoundRecorder1_CoreAudioDeviceRemoved(object sender, EventArgs e)
        {
            timerEnumDevices.Enabled = true;
        }

        private void audioSoundRecorder1_CoreAudioDeviceStateChange(object sender, CoreAudioDeviceStateChangeEventArgs e)
        {
            // An index of -1 means the changed device is not in the current list, so only a full
            // re-enumeration can reflect it.
            if (e.nDeviceIndex == -1)
            {
                timerEnumDevices.Enabled = true;
                return;
            }

            String sState = "";
            switch (e.nNewState)
            {
                case enumCoreAudioDeviceStates.DEVICE_STATE_ACTIVE:
                    sState = "Active";
                    break;
                case enumCoreAudioDeviceStates.DEVICE_STATE_DISABLED:
                    sState = "Disabled";
                    break;
                case enumCoreAudioDeviceStates.DEVICE_STATE_NOTPRESENT:
                    sState = "Not present";
                    break;
                case enumCoreAudioDeviceStates.DEVICE_STATE_UNPLUGGED:
                    sState = "Not plugged in";
                    break;
                default:
                    break;
            }
            int nCurrIndex = 0;

            // Only the selected device's label is updated; events for other devices in the same
            // flow are ignored.
            if (e.nDataFlow == enumCoreAudioDataFlows.CORE_AUDIO_RENDER_FLOW)
            {
                nCurrIndex = comboBoxRenderDevices.SelectedIndex;

                if (nCurrIndex != e.nDeviceIndex)
                    return;

                labelStatusRender.Text = "Device status: " + sState;
            }
            else
            {
                nCurrIndex = comboBoxCaptureDevices.SelectedIndex;

                if (nCurrIndex != e.nDeviceIndex)
                    return;

                labelStatusCapture.Text = "Device status: " + sState;
            }
        }

        /// <summary>
        /// Marks or clears the default label for the selected device when the component reports a
        /// new default for the flow. The event's role is not examined, and the wording differs
        /// slightly from the text UpdateDevice writes.
        /// </summary>
        private void audioSoundRecorder1_CoreAudioDeviceDefaultChange(object sender, CoreAudioDeviceDefaultChangeEventArgs e)
        {
            int nCurrIndex = 0;
            if (e.nDataFlow == enumCoreAudioDataFlows.CORE_AUDIO_RENDER_FLOW)
            {
                nCurrIndex = comboBoxRenderDevices.SelectedIndex;
                if (nCurrIndex == e.nDeviceIndex)
                {
                    labelDefaultRender.Text = "This is the default render device for the Console role";
                    return;
                }
                else
                {
                    labelDefaultRender.Text = "-";
                    return;
                }

            }
            else
            {
                nCurrIndex = comboBoxCaptureDevices.SelectedIndex;
                if (nCurrIndex == e.nDeviceIndex)
                {
                    labelDefaultCapture.Text = "This is the default capture device for the Console role";
                    return;
                }
                else
                {
                    labelDefaultCapture.Text = "-";
                    return;
                }
            }

        }

        /// <summary>
        /// Rather than reading the event payload, this re-runs UpdateDevice for the selected
        /// device, which also refreshes mute, status, default and jacks. It also runs when the
        /// change came from this form's own track bar.
        /// </summary>
        private void audioSoundRecorder1_CoreAudioDeviceVolumeChange(object sender, CoreAudioDeviceEventArgs e)
        {
            int nCurrIndex = 0;
            if (e.nDataFlow == enumCoreAudioDataFlows.CORE_AUDIO_RENDER_FLOW)
            {
                nCurrIndex = comboBoxRenderDevices.SelectedIndex;
                if (nCurrIndex != e.nDeviceIndex)
                    return;
            }
            else
            {
                nCurrIndex = comboBoxCaptureDevices.SelectedIndex;
                if (nCurrIndex != e.nDeviceIndex)
                    return;
            }

            UpdateDevice(e.nDataFlow);
        }

        /// <summary>
        /// Pulls the current peak of channel 0 into the left bar and channel 1 into the right bar,
        /// for the selected device only. Casting the float to int truncates, so a peak of 37.9 is
        /// shown as 37 on the 0 to 100 bar.
        /// </summary>
        private void audioSoundRecorder1_CoreAudioDeviceVuMeterChange(object sender, CoreAudioDeviceEventArgs e)
        {
            float nVuMeterValue = 0;
            int nCurrIndex = 0;
            if (e.nDataFlow == enumCoreAudioDataFlows.CORE_AUDIO_RENDER_FLOW)
            {
                nCurrIndex = comboBoxRenderDevices.SelectedIndex;
                if (nCurrIndex != e.nDeviceIndex)
                    return;

                // The same nVuMeterValue is reused for both channels. If the second read fails
                // without writing it, the right bar shows the left value.
                audioSoundRecorder1.CoreAudioDevices.VuMeterChannelPeakValueGet(enumCoreAudioDataFlows.CORE_AUDIO_RENDER_FLOW,
                                                                                e.nDeviceIndex,
                                                                                0,
                                                                                ref nVuMeterValue);
                audioSoundRecorder1.GraphicBarsManager.SetValue(m_hWndVuMeterRenderLeft, (int)nVuMeterValue);

                audioSoundRecorder1.CoreAudioDevices.VuMeterChannelPeakValueGet(enumCoreAudioDataFlows.CORE_AUDIO_RENDER_FLOW,
                                                                                e.nDeviceIndex,
                                                                                1,
                                                                                ref nVuMeterValue);
                audioSoundRecorder1.GraphicBarsManager.SetValue(m_hWndVuMeterRenderRight, (int)nVuMeterValue);
            }
            else
            {
                nCurrIndex = comboBoxCaptureDevices.SelectedIndex;
                if (nCurrIndex != e.nDeviceIndex)
                    return;

                audioSoundRecorder1.CoreAudioDevices.VuMeterChannelPeakValueGet(enumCoreAudioDataFlows.CORE_AUDIO_CAPTURE_FLOW,
                                                                                e.nDeviceIndex,
                                                                                0,
                                                                                ref nVuMeterValue);
                audioSoundRecorder1.GraphicBarsManager.SetValue(m_hWndVuMeterCaptureLeft, (int)nVuMeterValue);

                audioSoundRecorder1.CoreAudioDevices.VuMeterChannelPeakValueGet(enumCoreAudioDataFlows.CORE_AUDIO_CAPTURE_FLOW,
                                                                                e.nDeviceIndex,
                                                                                1,
                                                                                ref nVuMeterValue);
                audioSoundRecorder1.GraphicBarsManager.SetValue(m_hWndVuMeterCaptureRight, (int)nVuMeterValue);
            }

        }

        private void buttonCtlPanelRender_Click(object sender, EventArgs e)
        {
            // The two control-panel buttons call the same applet method and differ only in the
            // trailing digit of the argument: 0 for the render button and 1 for the capture
            // button.
            audioSoundRecorder1.CoreAudioDevices.DisplaySoundApplet(",,0");
        }

        private void buttonCtlPanelCapture_Click(object sender, EventArgs e)
        {
            audioSoundRecorder1.CoreAudioDevices.DisplaySoundApplet(",,1");
        }

        private void buttonRenderDefaultSet_Click(object sender, EventArgs e)
        {
            // Makes the selected render device the default for all three roles: console,
            // communications and multimedia. The return codes are not checked, and any resulting
            // default change comes back through the CoreAudioDeviceDefaultChange handler.
            audioSoundRecorder1.CoreAudioDevices.DefaultSet(enumCoreAudioDataFlows.CORE_AUDIO_RENDER_FLOW,
                                                            enumCoreAudioRoles.CORE_AUDIO_CONSOLE_ROLE,
                                                            comboBoxRenderDevices.SelectedIndex);
            audioSoundRecorder1.CoreAudioDevices.DefaultSet(enumCoreAudioDataFlows.CORE_AUDIO_RENDER_FLOW, 
                                                            enumCoreAudioRoles.CORE_AUDIO_COMMUNICATIONS_ROLE,
                                                            comboBoxRenderDevices.SelectedIndex);
            audioSoundRecorder1.CoreAudioDevices.DefaultSet(enumCoreAudioDataFlows.CORE_AUDIO_RENDER_FLOW, 
                                                            enumCoreAudioRoles.CORE_AUDIO_MULTIMEDIA_ROLE,
                                                            comboBoxRenderDevices.SelectedIndex);
        }

        private void buttonCaptureDefaultSet_Click(object sender, EventArgs e)
        {
            // Same as the render button, applied to the selected capture device for the console,
            // communications and multimedia roles.
            audioSoundRecorder1.CoreAudioDevices.DefaultSet(enumCoreAudioDataFlows.CORE_AUDIO_CAPTURE_FLOW,
                                                            enumCoreAudioRoles.CORE_AUDIO_CONSOLE_ROLE,
                                                            comboBoxCaptureDevices.SelectedIndex);
            audioSoundRecorder1.CoreAudioDevices.DefaultSet(enumCoreAudioDataFlows.CORE_AUDIO_CAPTURE_FLOW, 
                                                            enumCoreAudioRoles.CORE_AUDIO_COMMUNICATIONS_ROLE,
                                                            comboBoxCaptureDevices.SelectedIndex);
            audioSoundRecorder1.CoreAudioDevices.DefaultSet(enumCoreAudioDataFlows.CORE_AUDIO_CAPTURE_FLOW, 
                                                            enumCoreAudioRoles.CORE_AUDIO_MULTIMEDIA_ROLE,
                                                            comboBoxCaptureDevices.SelectedIndex);
        }
    }
}
