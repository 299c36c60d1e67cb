/*
 * Holds shared constants: a client setup file name, two user messages, and an integer named
 * SPACE_NEEDED.
 */
namespace MediaSharingUtil
{
    public class GlobalVar
    {
        public const string CLIENT_SETUP_FILE = "clear.fi_client_setup.exe";
        public const string MSG_NETWORK_NOTFOUND = "No network found, try again";
        public const string NO_USB_SELECTED = "No USB disk is selected";
        public const int SPACE_NEEDED = 15;
    }
}
