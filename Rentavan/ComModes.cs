/*
 * Lists the link modes and maps each one to the terminator string its frames end with; only two
 * modes have a terminator.
 */
namespace Rentavan
{
    public static class ComModes
    {
        public enum Mode
        {
            Inactive, CharByChar, ICOM_CI_V, CharTimeout, Kenwood, User
        }

        public static string Mode2Terminator(ComModes.Mode mode)
        {
            switch (mode)
            {
                case ComModes.Mode.ICOM_CI_V:
                    return "FD";
                case ComModes.Mode.Kenwood:
                    return "3B";
                // Inactive, CharByChar, CharTimeout and User all land here and get an empty
                // string.
                default:
                    return "";
            }
        }
    }
}
