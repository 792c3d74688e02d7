// Stand-in for FTDI's managed driver wrapper (FTD2XX_NET.dll), which is not available here.
// It holds only the members PocketHome2 calls and answers as a machine with no FTDI device
// attached: no description can be opened.
namespace FTD2XX_NET
{
    public class FTDI
    {
        public enum FT_STATUS
        {
            FT_OK,
            FT_DEVICE_NOT_FOUND
        }

        private string comPort = "";

        public bool IsOpen { get; private set; }

        public FT_STATUS OpenByDescription(string description)
        {
            IsOpen = false;
            return FT_STATUS.FT_DEVICE_NOT_FOUND;
        }

        public FT_STATUS GetCOMPort(out string port)
        {
            port = comPort;
            return IsOpen ? FT_STATUS.FT_OK : FT_STATUS.FT_DEVICE_NOT_FOUND;
        }

        public FT_STATUS Close()
        {
            IsOpen = false;
            return FT_STATUS.FT_OK;
        }
    }
}
