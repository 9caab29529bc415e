/*
 * Checks how the form starts: with the devices file it shows and parents its four VU bars, and
 * without the file it shows one message and closes.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace CoreAudioDevices.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_WithDevicesFile_LoadsAndMakesFourVuBars()
        {
            FormHarness.Run(true, harness =>
            {
                Assert.True(harness.form.Visible);
                Assert.Equal(0, harness.nMessageBoxes);
                foreach (string sBar in new string[] { "RenderLeft", "RenderRight", "CaptureLeft", "CaptureRight" })
                {
                    IntPtr hWnd = harness.Get<IntPtr>("m_hWndVuMeter" + sBar);
                    // Each stored handle must map to a control whose parent is the form itself.
                    Assert.Same(harness.form, Control.FromHandle(hWnd).Parent);
                }
            });
        }

        [Fact]
        public void Start_WithoutDevicesFile_ShowsMessageAndCloses()
        {
            FormHarness.Run(false, harness =>
            {
                Assert.Equal(1, harness.nMessageBoxes);
                // Closing without a devices file leaves the bar handles unset.
                Assert.True(harness.form.IsDisposed);
                Assert.Equal(IntPtr.Zero, harness.Get<IntPtr>("m_hWndVuMeterRenderLeft"));
            });
        }
    }
}
