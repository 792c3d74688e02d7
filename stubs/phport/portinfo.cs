// Stand-in for phport.dll, which finds the COM port of a USB device by its bus description.
// It holds only the member PocketHome2 calls. On Linux it looks for a serial device
// (/sys/class/tty/*) whose USB interface or product string equals the description.
using System.IO;

namespace phport
{
    public static class portinfo
    {
        /// <summary>Returns 1 and the port name if a port with this bus description exists, else 0.</summary>
        public static int get_port_name_bus_desc(string popis, out string port)
        {
            port = "";
            if (!Directory.Exists("/sys/class/tty"))
                return 0;
            foreach (string tty in Directory.GetDirectories("/sys/class/tty"))
            {
                string zarizeni = Path.Combine(tty, "device");
                foreach (string soubor in new[] { Path.Combine(zarizeni, "interface"), Path.Combine(zarizeni, "..", "product") })
                {
                    if (File.Exists(soubor) && File.ReadAllText(soubor).Trim() == popis)
                    {
                        port = "/dev/" + Path.GetFileName(tty);
                        return 1;
                    }
                }
            }
            return 0;
        }
    }
}
