/*
 * Declares the states a call can be in, from waiting to start through active, terminating,
 * terminated and disposed.
 */
using System.Windows.Forms;

using LumiSoft.Net.SDP;

namespace Rentavan
{
    public enum CallState
    {
        WaitingForStart,
        Calling,
        Ringing,
        Queued,
        WaitingToAccept,
        Active,
        Terminating,
        Terminated,
        Disposed
    }
}
