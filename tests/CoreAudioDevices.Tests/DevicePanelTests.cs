/*
 * Checks the form's Core Audio panels against the endpoints of the devices file the component
 * reads. It covers which devices each list holds and which one starts selected, and what the panel
 * shows for volume, mute, status, default and jacks. It also checks what the volume, mute and
 * default controls change. Each test works inside FormHarness.Run, reaching controls by name and
 * the form's private methods and handlers through Call. Several tests switch the selection away
 * and back, so a value only returns if it was stored in the endpoint and not just left in the
 * control.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AudioSoundRecorder;
using Xunit;

namespace CoreAudioDevices.Tests
{
    public class DevicePanelTests
    {
        /// <summary>
        /// Item texts of the named combo box; Cast throws if any item is not a string.
        /// </summary>
        private static string[] Items(FormHarness harness, string sCombo)
        {
            return harness.Get<ComboBox>(sCombo).Items.Cast<string>().ToArray();
        }

        [Fact]
        public void DeviceLists_ListEndpointsButNotPresentOnes_WithDefaultSelected()
        {
            FormHarness.Run(true, harness =>
            {
                // The render list also holds a disabled and an unplugged endpoint (see the next
                // test), so the form lists more than active devices; indexes 0 and 1 are where
                // each flow's default sits.
                Assert.Equal(new string[] { "Speakers (Stand-in HD Audio)", "Headphones (Stand-in USB Audio)", "Digital Output (Stand-in HD Audio)" },
                             Items(harness, "comboBoxRenderDevices"));
                Assert.Equal(new string[] { "Line In (Stand-in HD Audio)", "Microphone (Stand-in HD Audio)", "Stereo Mix (Stand-in HD Audio)" },
                             Items(harness, "comboBoxCaptureDevices"));
                Assert.Equal(0, harness.Get<ComboBox>("comboBoxRenderDevices").SelectedIndex);
                Assert.Equal(1, harness.Get<ComboBox>("comboBoxCaptureDevices").SelectedIndex);
            });
        }

        [Fact]
        public void DevicePanel_ShowsVolumeMuteStatusDefaultAndJacksOfTheChosenDevice()
        {
            FormHarness.Run(true, harness =>
            {
                // Device 0, the default speakers: volume 75, unmuted, active and with two jacks,
                // so the third jack row is hidden.
                Assert.Equal(75, harness.Get<TrackBar>("trackBarRenderMasterVolume").Value);
                Assert.Equal("Curr level: 75", harness.Text("labelCurrLevelRender"));
                Assert.False(harness.Get<CheckBox>("checkBoxRenderMute").Checked);
                Assert.Equal("Device status: Active", harness.Text("labelStatusRender"));
                Assert.Equal("Default render device for the Console role", harness.Text("labelDefaultRender"));
                Assert.Equal("Total nmber of jacks: 2", harness.Text("labelTotalJaksRender"));
                Assert.Equal("Rear panel 3.5 mm Jack", harness.Text("labelJackInfoRender1"));
                Assert.Equal(ColorTranslator.FromHtml("#00C000"), harness.Get<Label>("labelJackColorRender1").BackColor);
                Assert.False(harness.Get<Label>("labelJackInfoRender3").Visible);

                // Index 2, the digital output: volume 100, muted, disabled, not a default and with
                // one jack, so the second row hides as well.
                harness.Get<ComboBox>("comboBoxRenderDevices").SelectedIndex = 2;
                Assert.Equal(100, harness.Get<TrackBar>("trackBarRenderMasterVolume").Value);
                Assert.True(harness.Get<CheckBox>("checkBoxRenderMute").Checked);
                Assert.Equal("Device status: Disabled", harness.Text("labelStatusRender"));
                Assert.Equal("-", harness.Text("labelDefaultRender"));
                Assert.Equal("Total nmber of jacks: 1", harness.Text("labelTotalJaksRender"));
                Assert.False(harness.Get<Label>("labelJackInfoRender2").Visible);

                harness.Get<ComboBox>("comboBoxRenderDevices").SelectedIndex = 1;
                Assert.Equal("Device status: Not plugged in", harness.Text("labelStatusRender"));
            });
        }

        [Fact]
        public void DevicePanel_JacksShowInfoNotAvailableForNone_AndFourRowsAtMost()
        {
            FormHarness.Run(true, harness =>
            {
                // The microphone, selected as default, has five jacks.
                Assert.Equal("Total nmber of jacks: 5", harness.Text("labelTotalJaksCapture"));
                Assert.True(harness.Get<Label>("labelJackInfoCapture4").Visible);
                Assert.Equal("Top panel XLR Pro Integrated device with jack", harness.Text("labelJackInfoCapture4"));
                // Compared by ARGB because Color equality also weighs whether a colour is named,
                // which Color.Yellow is and a colour parsed from a hex string is not.
                Assert.Equal(Color.Yellow.ToArgb(), harness.Get<Label>("labelJackColorCapture4").BackColor.ToArgb());

                // Index 0, the line input, has no jacks: a count of zero reads "Info not
                // available", and the first row and its colour swatch hide.
                harness.Get<ComboBox>("comboBoxCaptureDevices").SelectedIndex = 0;
                Assert.Equal("Total nmber of jacks: Info not available", harness.Text("labelTotalJaksCapture"));
                Assert.False(harness.Get<Label>("labelJackInfoCapture1").Visible);
                Assert.False(harness.Get<Label>("labelJackColorCapture1").Visible);
            });
        }

        [Fact]
        public void ComposeJackInfo_JoinsLocationConnectionAndPort_AndGivesNothingForUnknownValues()
        {
            FormHarness.Run(true, harness =>
            {
                KSJACK_DESCRIPTION jackDesc = new KSJACK_DESCRIPTION();
                // A default descriptor holds 0 in each enum, a value no jack enum defines since
                // they start at 1, and an unknown part adds nothing, so the text is empty.
                Assert.Equal("", harness.Call("ComposeJackInfo", jackDesc));

                jackDesc.GeoLocation = EPcxGeoLocation.ePcxGeoLocation_RearPanel;
                jackDesc.ConnectionType = EPcxConnectionType.eConnTypeQuarter;
                jackDesc.PortConnection = EPxcPortConnection.ePortConnIntegratedDevice;
                // Known parts are joined by single spaces in the order location, connection, port,
                // each in the form's own wording.
                Assert.Equal("Rear panel 1/4 inch Integrated device", harness.Call("ComposeJackInfo", jackDesc));
            });
        }

        [Fact]
        public void MasterVolume_TrackBarSetsTheSelectedDevicesVolume()
        {
            FormHarness.Run(true, harness =>
            {
                ComboBox comboBox = harness.Get<ComboBox>("comboBoxCaptureDevices");
                TrackBar trackBar = harness.Get<TrackBar>("trackBarCaptureMasterVolume");
                trackBar.Value = 30;
                // Setting Value in code raises no Scroll, which only user moves raise, so the
                // handler is called as a drag would call it.
                harness.Call("trackBarCaptureMasterVolume_Scroll", trackBar, EventArgs.Empty);
                Assert.Equal("Curr level: 30", harness.Text("labelCurrLevelCapture"));

                // Line in sits at 40; back on the microphone both the bar and the label read 30,
                // so the handler wrote the volume into the device.
                comboBox.SelectedIndex = 0;
                Assert.Equal(40, trackBar.Value);
                comboBox.SelectedIndex = 1;
                Assert.Equal(30, trackBar.Value);
                Assert.Equal("Curr level: 30", harness.Text("labelCurrLevelCapture"));
            });
        }

        [Fact]
        public void Mute_CheckBoxMutesAndUnmutesTheSelectedDevice()
        {
            FormHarness.Run(true, harness =>
            {
                ComboBox comboBox = harness.Get<ComboBox>("comboBoxRenderDevices");
                CheckBox checkBox = harness.Get<CheckBox>("checkBoxRenderMute");
                // Setting Checked in code does raise CheckedChanged, so the mute handler runs with
                // no direct call; device 1 unmuted and device 0 muted again show where the mute
                // went.
                checkBox.Checked = true;
                comboBox.SelectedIndex = 1;
                Assert.False(checkBox.Checked);
                comboBox.SelectedIndex = 0;
                Assert.True(checkBox.Checked);

                checkBox.Checked = false;
                comboBox.SelectedIndex = 1;
                comboBox.SelectedIndex = 0;
                Assert.False(checkBox.Checked);
            });
        }

        [Fact]
        public void DefaultDevice_SetForAllRoles_TheDefaultLineFollows()
        {
            FormHarness.Run(true, harness =>
            {
                ComboBox comboBox = harness.Get<ComboBox>("comboBoxCaptureDevices");
                comboBox.SelectedIndex = 0;
                Assert.Equal("-", harness.Text("labelDefaultCapture"));

                harness.Get<Button>("buttonCaptureDefaultSet").PerformClick();
                // The button writes its own "This is the default" wording, while re-selecting
                // rebuilds the line in the panel's wording. The microphone at index 1, the default
                // before, now shows "-", so the Console role moved to line in.
                Assert.Equal("This is the default capture device for the Console role", harness.Text("labelDefaultCapture"));

                comboBox.SelectedIndex = 1;
                Assert.Equal("-", harness.Text("labelDefaultCapture"));
                comboBox.SelectedIndex = 0;
                Assert.Equal("Default capture device for the Console role", harness.Text("labelDefaultCapture"));
            });
        }

        [Fact]
        public void UpdateDevice_WithNothingSelected_KeepsThePanel()
        {
            FormHarness.Run(true, harness =>
            {
                // As while EnumCoreAudioDevices clears the lists: every query fails on index -1.
                harness.Get<ComboBox>("comboBoxRenderDevices").SelectedIndex = -1;
                // The handler gets a null sender and every query fails, yet the labels keep 75 and
                // two jacks, so a failed query leaves the panel as it was.
                harness.Call("trackBarRenderMasterVolume_Scroll", null, EventArgs.Empty);
                Assert.Equal("Curr level: 75", harness.Text("labelCurrLevelRender"));
                Assert.Equal("Total nmber of jacks: 2", harness.Text("labelTotalJaksRender"));
            });
        }
    }
}
