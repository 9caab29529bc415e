/*
 * Runs the form against a temporary copy of the devices file, then edits that file while the form
 * runs and pumps messages until the window reflects each change. Each check then reads the form's
 * private fields through the harness: label text, list entries, control values, the message-box
 * count, or the pixels the VU bars draw.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace CoreAudioDevices.Tests
{
    public class NotificationTests
    {
        // How many pixels of the bar's middle column are lit from the bottom, less the share of
        // its height that the peak gives within the 0 to 100 range: 0 when the bar shows the peak.
        private static int BarOffPeak(FormHarness harness, string sBar, int nPeak)
        {
            Control bar = Control.FromHandle(harness.Get<IntPtr>("m_hWndVuMeter" + sBar));
            using (Bitmap bitmap = new Bitmap(bar.Width, bar.Height))
            {
                bar.DrawToBitmap(bitmap, new Rectangle(0, 0, bar.Width, bar.Height));
                int nFill = 0;
                // Counts up from the bottom row of the middle column and stops at the first pixel
                // with no green. The height bound stops a completely lit bar from reading past the
                // top.
                while (nFill < bar.Height && bitmap.GetPixel(bar.Width / 2, bar.Height - 1 - nFill).G > 0)
                    nFill++;
                // Integer arithmetic: a 150-pixel bar with peak 62 expects 62 * 150 / 100 = 93 lit
                // pixels, so 93 gives 0 and 94 gives 1.
                return nFill - nPeak * bar.Height / 100;
            }
        }

        [Fact]
        public void SoundControlPanel_ButtonsOpenPlaybackAndRecordingTabs()
        {
            FormHarness.Run(true, harness =>
            {
                TextWriter consoleOut = Console.Out;
                StringWriter output = new StringWriter();
                Console.SetOut(output);
                try
                {
                    harness.Get<Button>("buttonCtlPanelRender").PerformClick();
                    harness.Get<Button>("buttonCtlPanelCapture").PerformClick();
                }
                finally
                {
                    Console.SetOut(consoleOut);
                }
                // Splitting on '\n' can leave a trailing '\r' on each line, so the checks below
                // use Contains rather than Equal.
                string[] arrayLines = output.ToString().Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
                Assert.Equal(2, arrayLines.Length);
                Assert.Contains("Playback tab (,,0)", arrayLines[0]);
                Assert.Contains("Recording tab (,,1)", arrayLines[1]);
            });
        }

        [Fact]
        public void VuMeters_ShowThePeaksOfTheSelectedDevices_AndFollowTheirChanges()
        {
            FormHarness.Run(true, harness =>
            {
                // PumpUntil gives up silently after five seconds, so the assertion that follows is
                // what fails the test on a timeout.
                harness.PumpUntil(() => BarOffPeak(harness, "RenderLeft", 62) == 0);
                Assert.Equal(0, BarOffPeak(harness, "RenderLeft", 62));
                Assert.Equal(0, BarOffPeak(harness, "RenderRight", 48));
                Assert.Equal(0, BarOffPeak(harness, "CaptureLeft", 35));
                Assert.Equal(0, BarOffPeak(harness, "CaptureRight", 30));

                // DevicesFileEdit replaces every occurrence and first asserts that the old text
                // exists. Here it sets the peak pair that this test expects for the selected
                // render device.
                harness.DevicesFileEdit("| 62 48 |", "| 100 0 |");
                harness.PumpUntil(() => BarOffPeak(harness, "RenderRight", 0) == 0);
                Assert.Equal(0, BarOffPeak(harness, "RenderLeft", 100));
                Assert.Equal(0, BarOffPeak(harness, "RenderRight", 0));

                // The line-in is selected now: its peaks, not the microphone's, are shown.
                harness.Get<ComboBox>("comboBoxCaptureDevices").SelectedIndex = 0;
                // The bars change only after the selection is handled by the message loop, so the
                // test waits before asserting.
                harness.PumpUntil(() => BarOffPeak(harness, "CaptureLeft", 20) == 0);
                Assert.Equal(0, BarOffPeak(harness, "CaptureLeft", 20));
                Assert.Equal(0, BarOffPeak(harness, "CaptureRight", 25));
            });
        }

        [Fact]
        public void DeviceChanges_AnEndpointAddedOrRemoved_BringsOneMessageAndANewListing()
        {
            FormHarness.Run(true, harness =>
            {
                ComboBox comboBox = harness.Get<ComboBox>("comboBoxRenderDevices");
                // Inserts a fourth render line just before the line-in entry.
                harness.DevicesFileEdit("capture | Line In", "render | Monitor (Stand-in USB Audio) | active | - | 20 | 0 | 5 5 |\ncapture | Line In");
                harness.PumpUntil(() => comboBox.Items.Count == 4);
                // The extra pumping after the list grows gives a second message box time to
                // appear, so the count of 1 proves there was only one.
                harness.Pump(700);
                Assert.Equal(1, harness.nMessageBoxes);
                Assert.Equal("Monitor (Stand-in USB Audio)", comboBox.Items[3]);
                // Rebuilding the listing keeps the first entry selected.
                Assert.Equal(0, comboBox.SelectedIndex);

                // Puts '#' in place of the start of the headphones line, and the test expects that
                // endpoint to leave the listing.
                harness.DevicesFileEdit("render | Headphones", "#");
                harness.PumpUntil(() => comboBox.Items.Count == 3);
                harness.Pump(700);
                Assert.Equal(2, harness.nMessageBoxes);
                Assert.Equal("Digital Output (Stand-in HD Audio)", comboBox.Items[1]);
            });
        }

        [Fact]
        public void DeviceChanges_AStateChange_UpdatesTheStatusOrListsAfresh()
        {
            FormHarness.Run(true, harness =>
            {
                harness.DevicesFileEdit("Speakers (Stand-in HD Audio) | active", "Speakers (Stand-in HD Audio) | disabled");
                harness.PumpUntil(() => harness.Text("labelStatusRender") == "Device status: Disabled");
                Assert.Equal("Device status: Disabled", harness.Text("labelStatusRender"));

                // The HDMI output was not present, so it is not in the listing.
                ComboBox comboBox = harness.Get<ComboBox>("comboBoxRenderDevices");
                // Enabling the absent output needs a new listing, and that brings one message box.
                // The disabled status set above must survive it.
                harness.DevicesFileEdit("notpresent", "active");
                harness.PumpUntil(() => comboBox.Items.Count == 4);
                Assert.Equal("HDMI Output (Stand-in Graphics)", comboBox.Items[3]);
                Assert.Equal(1, harness.nMessageBoxes);
                Assert.Equal("Device status: Disabled", harness.Text("labelStatusRender"));
            });
        }

        [Fact]
        public void DeviceChanges_VolumeMuteOrDefaultChangedOutside_RefreshThePanel()
        {
            FormHarness.Run(true, harness =>
            {
                harness.DevicesFileEdit("| default | 75 | 0 |", "| default | 20 | 1 |");
                harness.PumpUntil(() => harness.Text("labelCurrLevelRender") == "Curr level: 20");
                Assert.Equal(20, harness.Get<TrackBar>("trackBarRenderMasterVolume").Value);
                Assert.True(harness.Get<CheckBox>("checkBoxRenderMute").Checked);

                // Two edits move the default marker from the selected device to the headphones.
                harness.DevicesFileEdit("| default | 20", "| - | 20");
                harness.DevicesFileEdit("Headphones (Stand-in USB Audio) | unplugged | -", "Headphones (Stand-in USB Audio) | unplugged | default");
                harness.PumpUntil(() => harness.Text("labelDefaultRender") == "-");
                Assert.Equal("-", harness.Text("labelDefaultRender"));
                harness.Get<ComboBox>("comboBoxRenderDevices").SelectedIndex = 1;
                // No pumping comes before this check, so the label must already be updated when
                // the SelectedIndex assignment returns.
                Assert.Equal("Default render device for the Console role", harness.Text("labelDefaultRender"));
                // Volume, mute and default changes refresh the panel without any message box.
                Assert.Equal(0, harness.nMessageBoxes);
            });
        }
    }
}
