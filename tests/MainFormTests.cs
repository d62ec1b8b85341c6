/*
 * Drives MainForm through its controls, found by name, against the real RTP engine. Status text
 * from engine callbacks is queued with BeginInvoke, so each step pumps messages with
 * Application.DoEvents before checking it.
 */
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using RRCControls;
using Rentavan;
using Xunit;

public class MainFormTests
{
    static T Find<T>(Form form, string name) where T : Control
    {
        // The search includes nested controls, and a missing name throws on the empty result.
        return (T)form.Controls.Find(name, true)[0];
    }

    [Fact]
    public void Connect_OpensLink_PTT_ReachesEngine_SecondPressCloses()
    {
        using (MainForm form = new MainForm())
        {
            form.Show();
            Button connect = Find<Button>(form, "buttonConnect");
            ToolStripItem status = Find<StatusStrip>(form, "statusStrip").Items["statusLabel"];

            connect.PerformClick();
            Application.DoEvents();
            Assert.True(NativeMethods.RtpIsOpen());
            // The form writes the status code's enum name, which it gets from OnRtpStatus.
            Assert.Equal("RTP_STATUS_CONNECTED", status.Text);

            Find<Button>(form, "buttonPTT").PerformClick();
            Application.DoEvents();
            // The PTT handler sets no text itself, so this line arrives through an engine
            // callback.
            Assert.Equal("PTT on", status.Text);

            connect.PerformClick();
            Application.DoEvents();
            Assert.False(NativeMethods.RtpIsOpen());
            Assert.Equal("RTP_STATUS_DISCONNECTED", status.Text);
        }
    }

    [Fact]
    public void ModeChoice_ShowsModeWithItsTerminator()
    {
        using (MainForm form = new MainForm())
        {
            form.Show();
            Find<ComModeSelector>(form, "comModeSelector").Select("4");
            Assert.Equal("Mode: 4 - Kenwood, Yaesu, Elecraft, terminator 3B", Find<StatusStrip>(form, "statusStrip").Items["statusLabel"].Text);
        }
    }

    [Fact]
    public void Meters_FollowEngineVolumesWhileOpen()
    {
        // Half of full scale on the mic, as raw 16-bit little-endian samples; no speaker file.
        byte[] samples = new byte[16000];
        // Only the high byte is set, giving 0x4000 per sample, half of 0x8000.
        for (int i = 0; i < samples.Length; i += 2)
            samples[i + 1] = 0x40;
        File.WriteAllBytes("mic.raw", samples);
        try
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                LedBar mic = Find<LedBar>(form, "ledBarMic");
                Button connect = Find<Button>(form, "buttonConnect");
                connect.PerformClick();
                Stopwatch waited = Stopwatch.StartNew();
                // The timer ticks only while messages are pumped, so this spins for up to five
                // seconds until the first reading lands.
                while (mic.Value == 0 && waited.ElapsedMilliseconds < 5000)
                    Application.DoEvents();
                Assert.Equal(50, mic.Value);
                Assert.Equal(0, Find<LedBar>(form, "ledBarSpeaker").Value);

                connect.PerformClick();
                // Disconnecting sets both bars synchronously, so no message pumping is needed
                // here.
                Assert.Equal(0, mic.Value);
            }
        }
        finally
        {
            File.Delete("mic.raw");
        }
    }
}
