// Zastupna centralni jednotka (CJ): stands in for the heating controller's central unit, which
// this machine lacks. It listens on 127.0.0.1:<port> (the program's WiFi/Ethernet path) and
// answers the program's protocol from the state it keeps (see CentralniJednotka.cs).
//   mono CJ.exe <port> [soubor]   - soubor: stav CJ, nacte se pri startu a uklada po kazdem zapisu
using System;
using System.Threading;

namespace CJ
{
    static class Program
    {
        static int Main(string[] args)
        {
            int port;
            if (args.Length < 1 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("pouziti: CJ.exe <port> [soubor se stavem]");
                return 2;
            }
            var cj = new CentralniJednotka(port, args.Length > 1 ? args[1] : null);
            cj.Start();
            var konec = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; konec.Set(); };
            konec.WaitOne();
            cj.Stop();
            return 0;
        }
    }
}
