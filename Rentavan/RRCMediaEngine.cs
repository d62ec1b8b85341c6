/*
 * Declares the callback delegate types through which native code reports log messages and RTP
 * status, together with the status codes that the status callback carries.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;


#region delegate RTP_LOGGER_CALLBACK

/// <summary>
/// The StdCall attribute lets this delegate be marshalled as a function pointer with that calling
/// convention; the message is marshalled as an LPTStr string.
/// </summary>
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate void RTP_LOGGER_CALLBACK([MarshalAs(UnmanagedType.LPTStr), In]String message);

#endregion


#region delegate RTP_STATUS_CALLBACK

/// <summary>
/// Besides the status code, the callback passes an integer count of audio buffers.
/// </summary>
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
public delegate void RTP_STATUS_CALLBACK(RTP_STATUS_CODES errcode, int audioBuffers);

/// <summary>
/// Each member has an explicit value, so its number stays fixed whatever its place in the list.
/// </summary>
public enum RTP_STATUS_CODES
{
    /// <summary>OK.</summary>
    RTP_STATUS_OK = 0,
    /// <summary>Connected.</summary>
    RTP_STATUS_CONNECTED = 1,
    /// <summary>Disconnected.</summary>
    RTP_STATUS_DISCONNECTED = 2,
    /// <summary>Connect failed.</summary>
    RTP_STATUS_CONNECT_FAILED = 3,
    /// <summary>Undefined error.</summary>
    RTP_STATUS_UNDEFINED_ERROR = 4,
    /// <summary>Proto error.</summary>
    RTP_STATUS_PROTOCOL_ERROR = 5,
    /// <summary>alive</summary>
    RTP_STATUS_ALIVE = 6,
    /// <summary>Audio buffers.</summary>
    RTP_STATUS_AUDIO_BUFFERS = 7,
}

#endregion
