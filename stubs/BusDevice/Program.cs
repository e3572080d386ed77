// Console host of the bus device stand-in (BusDevice.cs): binds <address>:6000, loopback only.
using System;
using System.Net;
using System.Threading;

namespace GALLANIX_Automation.Stubs
{
    public class Program
    {
        static void Main(string[] args)
        {
            string strAddress = (args.Length > 0) ? args[0] : "127.0.0.255";
            int intPort = 6000;
            IPAddress oAddress;
            if (!IPAddress.TryParse(strAddress, out oAddress) || oAddress.AddressFamily != System.Net.Sockets.AddressFamily.InterNetwork || oAddress.GetAddressBytes()[0] != 127)
            {
                Console.Error.WriteLine("Refused: " + strAddress + " is not a loopback address (127.0.0.0/8).");
                Environment.Exit(2);
                return;
            }

            BusDevice oDevice = new BusDevice(strAddress, intPort);
            try
            {
                oDevice.Start();
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("Cannot bind " + strAddress + ":" + intPort + ": " + ex.Message);
                Environment.Exit(1);
                return;
            }
            Console.WriteLine("Bus device stand-in listening on " + strAddress + ":" + intPort);
            while (true) Thread.Sleep(Timeout.Infinite);
        }
    }
}
