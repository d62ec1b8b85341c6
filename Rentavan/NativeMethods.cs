/*
 * Declares P/Invoke entry points into the native RTP.dll audio conduit. RtpOpen takes the target
 * address, speaker and mic packet sizes, jitter settings, device IDs and two callbacks; the other
 * calls query or change that link.
 */
using System.Runtime.InteropServices;

public class NativeMethods
{
    public const string RTPDLL = "RTP.dll";

    /* RTP library interface functions */
    [DllImport(RTPDLL, EntryPoint = "RtpGetVersion")]
    public static extern void RtpGetVersion(ref int pMajor, ref int pMinor, ref int pBuild);

    /// <summary>
    /// MarshalAs I1 reads the result as one byte instead of the default four-byte Win32 BOOL.
    /// </summary>
    [DllImport(RTPDLL, EntryPoint = "RtpIsOpen")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool RtpIsOpen(); /* are we open? */

    /// <summary>
    /// LPTStr strings go to the native side as UTF-16 on current Windows.
    /// </summary>
    [DllImport(RTPDLL, EntryPoint = "RtpOpen")]
    public static extern void RtpOpen(int debug, RTP_STATUS_CALLBACK cb, RTP_LOGGER_CALLBACK loggerCB,
        [In, MarshalAs(UnmanagedType.LPTStr)] string pTargetIP, int targetPort, int audioPacketSizeMsSpk, int audioPacketSizeMsMic, int jitterDelay, int jitterSize,
        [In, MarshalAs(UnmanagedType.LPTStr)] string pMicID, [In, MarshalAs(UnmanagedType.LPTStr)] string pSpeakerID);

    [DllImport(RTPDLL, EntryPoint = "RtpGetMicVolume")]
    public static extern float RtpGetMicVolume();
    [DllImport(RTPDLL, EntryPoint = "RtpGetSpeakerVolume")]
    public static extern float RtpGetSpeakerVolume();


    [DllImport(RTPDLL, EntryPoint = "RtpClose")]
    public static extern void RtpClose(); /* close the conduit fully */
    /// <summary>
    /// The PTT flag is passed as one byte for the same reason.
    /// </summary>
    [DllImport(RTPDLL, EntryPoint = "RtpSetPTT")]
    public static extern void RtpSetPTT([MarshalAs(UnmanagedType.I1)] bool activated); /* Set the state of the PTT */
}
