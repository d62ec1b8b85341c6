/*
 * Runs a radio-link control window. The selectors report choices on the status line, Connect opens
 * or closes the RTP engine link with settings from the app config, and PTT toggles transmit. While
 * the link is open, a timer polls the engine's mic and speaker volumes into two LED bars. Engine
 * callbacks reach the status line through ShowStatus, which queues the update onto the UI thread.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Windows.Forms;
using RRCControls;

namespace Rentavan
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// This also sets the meter timer's interval, so the bars refresh once per 20 ms packet. It
        /// is passed to RtpOpen twice, alongside the jitter values.
        /// </summary>
        const int AudioPacketSizeMs = 20;
        const int JitterDelay = 60;
        const int JitterSize = 10;

        // Kept while the link is open, so that the engine's calls reach live delegates.
        private RTP_STATUS_CALLBACK m_statusCallback;
        private RTP_LOGGER_CALLBACK m_loggerCallback;
        private bool m_ptt;

        public MainForm()
        {
            InitializeComponent();
            int major = 0, minor = 0, build = 0;
            NativeMethods.RtpGetVersion(ref major, ref minor, ref build);
            statusLabel.Text = string.Format("RTP engine {0}.{1}.{2}", major, minor, build);
        }

        /// <summary>
        /// Shows the text on the status line from the UI thread; the engine may call from its own.
        /// </summary>
        private void ShowStatus(string text)
        {
            // BeginInvoke needs the window handle, so this works only once the form has one. The
            // text appears when the message loop next runs.
            BeginInvoke((MethodInvoker)delegate { statusLabel.Text = text; });
        }

        private void OnRtpStatus(RTP_STATUS_CODES errcode, int audioBuffers)
        {
            ShowStatus(errcode.ToString());
        }

        private void profilesCombo_SelectChanged(object sender, ProfileComboArguments e)
        {
            // Contact may be null before any profile is chosen, and the concatenation then gives
            // just "Profile: ".
            statusLabel.Text = "Profile: " + profilesCombo.Selected.Contact;
        }

        private void comPortSelector_SelectChanged(object sender, EventArgs e)
        {
            statusLabel.Text = string.Format("Port: {0}, number {1}", comPortSelector.PortName, comPortSelector.PortNumber);
        }

        private void comModeSelector_SelectChanged(object sender, EventArgs e)
        {
            // The cast relies on the list order matching ComModes.Mode, with index 0 being
            // Inactive.
            ComModes.Mode mode = (ComModes.Mode)comModeSelector.SelectedIndex;
            statusLabel.Text = string.Format("Mode: {0}, terminator {1}", comModeSelector.GetSelected(), ComModes.Mode2Terminator(mode));
        }

        private void buttonConnect_Click(object sender, EventArgs e)
        {
            if (NativeMethods.RtpIsOpen())
            {
                // The delegates are released only after RtpClose returns, and both bars drop to
                // their minimum.
                NativeMethods.RtpClose();
                m_statusCallback = null;
                m_loggerCallback = null;
                ShowLevel(ledBarMic, 0);
                ShowLevel(ledBarSpeaker, 0);
            }
            else
            {
                NameValueCollection settings = ConfigurationManager.AppSettings;
                m_statusCallback = new RTP_STATUS_CALLBACK(OnRtpStatus);
                m_loggerCallback = new RTP_LOGGER_CALLBACK(ShowStatus);
                // int.Parse throws if TargetPort is missing or not a number.
                NativeMethods.RtpOpen(0, m_statusCallback, m_loggerCallback, settings["TargetIP"], int.Parse(settings["TargetPort"]),
                    AudioPacketSizeMs, AudioPacketSizeMs, JitterDelay, JitterSize, settings["MicID"], settings["SpeakerID"]);
            }
            // Reading the state back covers a failed open: the timer stays off and the button
            // keeps saying Connect.
            meterTimer.Enabled = NativeMethods.RtpIsOpen();
            buttonConnect.Text = meterTimer.Enabled ? "Disconnect" : "Connect";
        }

        private void buttonPTT_Click(object sender, EventArgs e)
        {
            m_ptt = !m_ptt;
            NativeMethods.RtpSetPTT(m_ptt);
        }

        private void meterTimer_Tick(object sender, EventArgs e)
        {
            ShowLevel(ledBarMic, NativeMethods.RtpGetMicVolume());
            ShowLevel(ledBarSpeaker, NativeMethods.RtpGetSpeakerVolume());
        }

        /// <summary>
        /// Scales a volume of 0.0 to 1.0 to the bar's range.
        /// </summary>
        private static void ShowLevel(LedBar bar, float volume)
        {
            // For example, volume 0.5 on a bar of 0 to 100 gives 0 + (int)(0.5 * 100) = 50.
            bar.Value = bar.Minimum + (int)(volume * (bar.Maximum - bar.Minimum));
        }
    }
}
