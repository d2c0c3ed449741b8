// Stand-in for the Ethernet-to-Modbus module, which is a device and is not rebuilt here. It plays
// one module for each loopback address it is given, on UDP port 5000, and answers the module's
// <GET>, <POST> and <SET> requests, keeping what is written to it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace ConfigWizard.Stubs
{
    /// <summary>
    /// One stand-in module: its socket, its 21 settings bytes and its status.
    /// </summary>
    public class ModuleStub
    {
        private const int SettingsLength = 21;

        private readonly IPAddress address;
        private readonly UdpClient socket;
        private readonly byte[] settings = new byte[SettingsLength];
        private byte status = (byte)DeviceStatus.Config;

        public ModuleStub(IPAddress address)
        {
            this.address = address;
            // The settings of a new DataContainer, with this module's own address and MAC.
            DataContainer data = new DataContainer();
            address.GetAddressBytes().CopyTo(data.LocalIP, 0);
            data.MacAddress[5] = data.LocalIP[3];
            Array.Copy(data.ExportToNet(false), 6, settings, 0, SettingsLength);
            socket = new UdpClient(new IPEndPoint(address, Frame.ModulePort));
        }

        public UdpClient Socket
        {
            get { return socket; }
        }

        /// <summary>
        /// Handles one request and answers it from this module's own socket.
        /// </summary>
        public void Handle(byte[] request, IPEndPoint from, TextWriter log)
        {
            string text = Encoding.ASCII.GetString(request);
            byte[] reply = new byte[6 + SettingsLength + 1];
            lock (settings)
            {
                if (text.StartsWith("<POST>") && request.Length == reply.Length)
                {
                    Array.Copy(request, 6, settings, 0, SettingsLength);
                    status = (byte)(request[reply.Length - 1] == 1 ? DeviceStatus.Running : DeviceStatus.Config);
                }
                else if (text.StartsWith("<SET>") && request.Length == 6)
                {
                    status = request[5];
                }
                else if (text != "<GET>")
                {
                    log.WriteLine("{0}: unknown request from {1} ignored", address, from);
                    return;
                }
                Encoding.ASCII.GetBytes("<GET>:").CopyTo(reply, 0);
                settings.CopyTo(reply, 6);
                reply[reply.Length - 1] = status;
            }
            log.WriteLine("{0}: {1} from {2}, status {3}", address, text.Substring(0, text.IndexOf('>') + 1), from, (char)reply[reply.Length - 1]);
            socket.Send(reply, reply.Length, from);
        }
    }

    /// <summary>
    /// The stand-in modules, and one socket at 127.255.255.255 to which each of them answers
    /// broadcasts.
    /// </summary>
    public class ModuleHost : IDisposable
    {
        private readonly List<ModuleStub> modules = new List<ModuleStub>();
        private readonly List<UdpClient> sockets = new List<UdpClient>();
        private readonly TextWriter log;

        public ModuleHost(string[] addresses, TextWriter log)
        {
            this.log = log;
            foreach (string address in addresses)
            {
                ModuleStub module = new ModuleStub(IPAddress.Parse(address));
                modules.Add(module);
                Serve(module.Socket, new ModuleStub[] { module });
            }
            Serve(new UdpClient(new IPEndPoint(IPAddress.Parse("127.255.255.255"), Frame.ModulePort)), modules);
        }

        private void Serve(UdpClient socket, IEnumerable<ModuleStub> answering)
        {
            sockets.Add(socket);
            Thread thread = new Thread(delegate()
            {
                while (true)
                {
                    IPEndPoint from = null;
                    byte[] request;
                    try
                    {
                        request = socket.Receive(ref from);
                    }
                    catch (Exception)
                    {
                        return; // the socket was closed
                    }
                    foreach (ModuleStub module in answering)
                    {
                        module.Handle(request, from, log);
                    }
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        public void Dispose()
        {
            foreach (UdpClient socket in sockets)
            {
                socket.Close();
            }
        }

        static void Main(string[] args)
        {
            if (args.Length == 0)
            {
                args = new string[] { "127.0.0.2", "127.0.0.3" };
            }
            using (new ModuleHost(args, Console.Out))
            {
                Console.WriteLine("Stand-in modules on {0}, port {1}", string.Join(", ", args), Frame.ModulePort);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
