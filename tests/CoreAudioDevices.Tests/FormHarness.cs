using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Every test creates a window and sets the process's CORE_AUDIO_DEVICES, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CoreAudioDevices.Tests
{
    // Runs Form1 as Program does, on an STA thread of its own, with a copy of the sample devices
    // file or with none. Message boxes are counted and closed; an exception raised while the
    // window handles its messages fails the test.
    internal class FormHarness
    {
        public Form1 form;
        public string sDevicesPath;
        public int nMessageBoxes = 0;
        private Exception m_error = null;
        private System.Windows.Forms.Timer m_timerDismiss = new System.Windows.Forms.Timer();

        public static void Run(bool bWithDevicesFile, Action<FormHarness> test)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                FormHarness harness = new FormHarness();
                try
                {
                    harness.Start(bWithDevicesFile);
                    test(harness);
                    harness.Pump(50);
                }
                catch (Exception e)
                {
                    error = e;
                }
                error = error ?? harness.m_error;
                harness.Stop();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        private void Start(bool bWithDevicesFile)
        {
            sDevicesPath = Path.Combine(Path.GetTempPath(), "devices-" + Guid.NewGuid().ToString("N") + ".txt");
            if (bWithDevicesFile)
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "devices.txt"), sDevicesPath);
            Environment.SetEnvironmentVariable("CORE_AUDIO_DEVICES", sDevicesPath);
            Application.ThreadException += Application_ThreadException;

            // Ticks inside the modal loop of a message box too. Mono starts a timer only on a
            // thread that has a message queue, which DoEvents makes.
            Application.DoEvents();
            m_timerDismiss.Interval = 50;
            m_timerDismiss.Tick += timerDismiss_Tick;
            m_timerDismiss.Start();

            form = new Form1();
            form.Show();
            Pump(200);
        }

        private void Stop()
        {
            Application.ThreadException -= Application_ThreadException;
            m_timerDismiss.Dispose();
            if (form != null && !form.IsDisposed)
                form.Dispose();
            File.Delete(sDevicesPath);
        }

        private void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            m_error = m_error ?? e.Exception;
        }

        private void timerDismiss_Tick(object sender, EventArgs e)
        {
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm != form && openForm.Modal)
                {
                    nMessageBoxes++;
                    openForm.Close();
                    return;
                }
            }
        }

        public void Pump(int nMilliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < nMilliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        // Pumps messages until the condition holds, for five seconds at the most.
        public void PumpUntil(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < 5000)
                Pump(20);
        }

        public void DevicesFileEdit(string sOld, string sNew)
        {
            string sText = File.ReadAllText(sDevicesPath);
            Assert.Contains(sOld, sText);
            File.WriteAllText(sDevicesPath, sText.Replace(sOld, sNew));
        }

        public T Get<T>(string sName)
        {
            return (T)typeof(Form1).GetField(sName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        public object Call(string sName, params object[] arrayArgs)
        {
            return typeof(Form1).GetMethod(sName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, arrayArgs);
        }

        public string Text(string sName)
        {
            return Get<Control>(sName).Text;
        }
    }
}
