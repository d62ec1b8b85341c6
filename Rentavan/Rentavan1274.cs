/*
 * Declares status and error codes for the 1274 code, and a callback delegate that reports one of
 * those codes together with a button byte.
 */
namespace Rentavan
{
    /// <summary>
    /// Only the first member has an explicit value; the rest count up by one from zero, so
    /// inserting or reordering members renumbers every later one.
    /// </summary>
    public enum STATUS_CODES
    {
        ERROR1274_NONE = 0,
        STATUS1274_GOT_BUTTON,
        STATUS1274_THREAD_OK_EXIT,
        ERROR1274_NO_1274_FOUND,
        ERROR1274_OUT_OF_HEAP_SPACE,
        ERROR1274_FAIED_TO_CREATE_THREAD,
        ERROR1274_THREAD_FAIL_EXIT,
        ERROR1274_NO_DEVICEINFOSET,
        ERROR1274_SetupDiGetDeviceInterfaceDetail_1_FAIL,
        ERROR1274_SetupDiGetDeviceInterfaceDetail_2_FAIL,
        ERROR1274_malloc_FAIL,
        ERROR1274_malloc2_FAIL,
        ERROR1274_FAILED_CREATE_END_EVENT,
        ERROR1274_FAILED_CREATE_READFILE_EVENT,
        ERROR1274_FAILED_HidD_GetPreparsedData,
        ERROR1274_FAILED_HidD_HidP_GetCaps,
        ERROR1274_TIMEOUT,
        ERROR1274_UNDEFINED_ERROR,
    }

    /// <summary>
    /// Receives a status code and a byte named for a button.
    /// </summary>
    public delegate void Status1274Callback(STATUS_CODES status, byte btn);
}
