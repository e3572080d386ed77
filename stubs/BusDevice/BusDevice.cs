// Stand-in for the home's bus devices (lighting, HVAC panels, curtains, security, music): not the real hardware; it
// binds where the panel broadcasts (myUDP.SendPacket: its own IP's broadcast address, port 6000), checks each
// packet's length and CRC, keeps the state the commands set and answers them. Loopback only (Program.cs refuses
// anything else).
//
// One line per packet it takes, printed to Console.Out and kept (GetLines). S.D = TARGET subnet.device (bytes 23, 24),
// decimal; values are the data bytes as sent, decimal:
//   0x0031 S.D channel C -> L%                 channel 255: S.D all channels -> L%
//   0x0002 S.D scene A.N                       area 255:    S.D all areas scene N
//   0x001A S.D sequence A.N
//   0xE01C S.D switch N -> V
//   0xE3E0 S.D curtain N stop|open|close       (other status: the number)
//   0xF116 S.D timer P1 P2
//   0xE3D4 S.D gprs P1 P2
//   0xE3D8 S.D panel on|off                    cmd 3, value 1/0
//          S.D panel mode cool|heat|fan|auto   cmd 6, value 0..3
//          S.D panel cool|fan|heat|auto V      cmd 4|5|7|8
//          S.D panel C V                       anything else
//   0x0104 S.D security area A mode M
//   0x010C S.D security area A alarm V
//   0x0218 S.D music zone Z power off|power on|source N|previous|next|play/pause|volume up|volume down|read status|
//          read playing|read album|volume V|all off     (cmd 0..12, V = attenuation 0-79 as sent; cmd > 12: cmd C)
//   other  S.D op 0xXXXX                       (hex, upper case)
//   dropped packets: bad length | bad header | bad CRC
// Replies (to the sender's endpoint; source = the target addressed, device type 0x0000, target = the sender's bytes
// 17, 18; bytes 0-3 = the bound address): every command gets op + 1 with the same data, except 0x0218: reads 8, 9, 10
// get their 0x0219 items (as myUDP.HandlePacket reads them), and commands 0-7, 11, 12 get the zone status
// items 1, 2, 8 (an echo of [zone][cmd][source][volume] as 0x0219 would be read by the panel as item "cmd").
// Replies (a command's op + 1, 0x0219 included) and packets from the stand-in's own endpoint are never answered
// nor recorded.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace GALLANIX_Automation.Stubs
{
    public class BusDevice
    {
        #region Fields
        private const int CONST_TRACK_DURATION = 2400;                 // tenths of a second (4:00), every track
        private const long CONST_TICKS_PER_TENTH = 1000000;
        private static readonly byte[] arrayHeader = Encoding.ASCII.GetBytes("HDLMIRACLE");
        private static readonly int[] arrayCommands = { 0x0002, 0x001A, 0x0031, 0xE01C, 0xE3E0, 0xF116, 0xE3D4, 0xE3D8, 0x0104, 0x010C, 0x0218 };
        private static readonly string[] arrayCurtain = { "stop", "open", "close" };
        private static readonly string[] arrayPanelMode = { "cool", "heat", "fan", "auto" };
        private static readonly string[] arrayPanelValue = { null, null, null, null, "cool", "fan", null, "heat", "auto" };
        private static readonly string[] arrayMusicCmd = { "power off", "power on", "source", "previous", "next", "play/pause",
            "volume up", "volume down", "read status", "read playing", "read album", "volume", "all off" };

        private readonly string strAddress;
        private readonly int intPort;
        private byte[] arrayLocalIP;
        private Socket oSocket;
        private Thread oThread;
        private volatile bool blnStop;

        private readonly object oLock = new object();                  // guards the state below
        private readonly List<string> listLines = new List<string>();
        private readonly Dictionary<int, int> dictChannels = new Dictionary<int, int>();
        private readonly Dictionary<int, int> dictPanels = new Dictionary<int, int>();
        private readonly Dictionary<int, int> dictCurtains = new Dictionary<int, int>();
        private readonly Dictionary<int, int> dictScenes = new Dictionary<int, int>();
        private readonly Dictionary<int, int> dictSecurity = new Dictionary<int, int>();
        private readonly Dictionary<int, MusicZone> dictZones = new Dictionary<int, MusicZone>();

        private class MusicZone
        {
            public bool blnPower;
            public int intSource = 1;
            public int intVolume = 50;                                  // percent
            public int intTrack = 1;
            public bool blnPlaying;
            public int intPosition;                                     // tenths of a second
            public DateTime dtUpdated = DateTime.UtcNow;
        }
        #endregion

        #region Public
        public BusDevice(string strAddress, int intPort)
        {
            this.strAddress = strAddress;
            this.intPort = intPort;
        }

        public void Start()
        {
            IPAddress oAddress = IPAddress.Parse(strAddress);
            arrayLocalIP = oAddress.GetAddressBytes();
            oSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            oSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, false);
            oSocket.ReceiveTimeout = 200;                               // lets the thread see blnStop
            oSocket.Bind(new IPEndPoint(oAddress, intPort));
            blnStop = false;
            oThread = new Thread(ReceiveLoop);
            oThread.IsBackground = true;
            oThread.Start();
        }

        public void Stop()
        {
            blnStop = true;
            try
            {
                if (oSocket != null) oSocket.Close();
            }
            catch (Exception)
            { }
            if (oThread != null) oThread.Join();
            oSocket = null;
            oThread = null;
        }

        public string[] GetLines()
        {
            lock (listLines) return listLines.ToArray();
        }

        public void ClearLines()
        {
            lock (listLines) listLines.Clear();
        }
        #endregion

        #region Receive
        private void ReceiveLoop()
        {
            byte[] arrayBuffer = new byte[1024];
            while (!blnStop)
            {
                try
                {
                    EndPoint oRemote = new IPEndPoint(IPAddress.Any, 0);
                    int intCount = oSocket.ReceiveFrom(arrayBuffer, ref oRemote);
                    if (!oRemote.Equals(oSocket.LocalEndPoint)) HandlePacket(arrayBuffer, intCount, oRemote);
                }
                catch (SocketException)
                { }                                                     // timeout, or a reset from a closed port
                catch (ObjectDisposedException)
                { }
                catch (Exception ex)
                { if (!blnStop) Console.WriteLine("error: " + ex.Message); }
            }
        }

        private void HandlePacket(byte[] arrayPacket, int intCount, EndPoint oRemote)
        {
            if (intCount < 17) { AddLine("bad length"); return; }
            for (int i = 0; i < 10; i++)
                if (arrayPacket[4 + i] != arrayHeader[i]) { AddLine("bad header"); return; }
            if (arrayPacket[14] != 0xAA || arrayPacket[15] != 0xAA) { AddLine("bad header"); return; }
            int intLen = arrayPacket[16];
            if (intLen < 11 || intCount != 16 + intLen) { AddLine("bad length"); return; }
            int intCrc = Crc(arrayPacket, 16, intLen - 2);
            if (arrayPacket[intCount - 2] != (byte)(intCrc >> 8) || arrayPacket[intCount - 1] != (byte)intCrc) { AddLine("bad CRC"); return; }

            int intOp = (arrayPacket[21] << 8) | arrayPacket[22];
            if (Array.IndexOf(arrayCommands, intOp - 1) >= 0) return;   // a reply (0x0219 too): never answered
            byte[] arrayRaw = new byte[intLen - 11];
            Array.Copy(arrayPacket, 25, arrayRaw, 0, arrayRaw.Length);
            byte[] arrayData = new byte[Math.Max(arrayRaw.Length, 4)];  // missing bytes read as 0
            Array.Copy(arrayRaw, arrayData, arrayRaw.Length);
            byte byteSubnet = arrayPacket[23], byteDevice = arrayPacket[24];

            List<byte[]> listMusic = new List<byte[]>();                // 0x0219 answers, data only
            string strLine;
            lock (oLock) strLine = byteSubnet + "." + byteDevice + " " + Apply(intOp, byteSubnet, byteDevice, arrayData, listMusic);
            AddLine(strLine);

            try
            {
                if (intOp != 0x0218) listMusic.Add(arrayRaw);
                foreach (byte[] arrayReply in listMusic)
                    oSocket.SendTo(BuildPacket(intOp + 1, byteSubnet, byteDevice, arrayPacket[17], arrayPacket[18], arrayReply), oRemote);
            }
            catch (Exception ex)
            { Console.WriteLine("error: " + ex.Message); }
        }

        private void AddLine(string strLine)
        {
            lock (listLines) listLines.Add(strLine);
            Console.WriteLine(strLine);
        }
        #endregion

        #region Commands
        // Applies one command to the state (under oLock) and returns its line without the "S.D " prefix.
        private string Apply(int intOp, byte s, byte d, byte[] arrayData, List<byte[]> listMusic)
        {
            byte p1 = arrayData[0], p2 = arrayData[1];
            switch (intOp)
            {
                case 0x0031:
                    if (p1 != 255) { dictChannels[Key(s, d, p1)] = p2; return "channel " + p1 + " -> " + p2 + "%"; }
                    for (int c = 1; c <= 255; c++) dictChannels[Key(s, d, c)] = p2;
                    return "all channels -> " + p2 + "%";
                case 0x0002:
                    dictScenes[Key(s, d, p1)] = p2;
                    return (p1 == 255) ? "all areas scene " + p2 : "scene " + p1 + "." + p2;
                case 0x001A: return "sequence " + p1 + "." + p2;
                case 0xE01C: return "switch " + p1 + " -> " + p2;
                case 0xE3E0:
                    dictCurtains[Key(s, d, p1)] = p2;
                    return "curtain " + p1 + " " + ((p2 < 3) ? arrayCurtain[p2] : p2.ToString());
                case 0xF116: return "timer " + p1 + " " + p2;
                case 0xE3D4: return "gprs " + p1 + " " + p2;
                case 0xE3D8:
                    dictPanels[Key(s, d, p1)] = p2;
                    if (p1 == 3 && p2 <= 1) return "panel " + ((p2 == 1) ? "on" : "off");
                    if (p1 == 6 && p2 <= 3) return "panel mode " + arrayPanelMode[p2];
                    if (p1 < arrayPanelValue.Length && arrayPanelValue[p1] != null) return "panel " + arrayPanelValue[p1] + " " + p2;
                    return "panel " + p1 + " " + p2;
                case 0x0104:
                    dictSecurity[Key(s, d, p1)] = p2;
                    return "security area " + p1 + " mode " + p2;
                case 0x010C: return "security area " + p1 + " alarm " + p2;
                case 0x0218: return Music(s, d, arrayData, listMusic);
                default: return "op 0x" + intOp.ToString("X4");
            }
        }

        // Music device: data [zone][cmd][source][volume attenuation 0-79].
        private string Music(byte s, byte d, byte[] arrayData, List<byte[]> listMusic)
        {
            byte byteZone = arrayData[0], byteCmd = arrayData[1], byteSource = arrayData[2], byteVolume = arrayData[3];
            MusicZone oZone = GetZone(s, d, byteZone);
            switch (byteCmd)
            {
                case 0: oZone.blnPower = false; oZone.blnPlaying = false; break;
                case 1: oZone.blnPower = true; oZone.blnPlaying = true; break;
                case 2: oZone.blnPower = true; oZone.intSource = byteSource; oZone.intTrack = 1; oZone.blnPlaying = true; oZone.intPosition = 0; break;
                case 3: case 4: oZone.intTrack = Math.Max(1, oZone.intTrack + ((byteCmd == 3) ? -1 : 1)); oZone.intPosition = 0; break;
                case 5: oZone.blnPlaying = !oZone.blnPlaying; break;
                case 6: case 7: oZone.intVolume = Math.Max(0, Math.Min(100, oZone.intVolume + ((byteCmd == 6) ? 5 : -5))); break;
                case 11: oZone.intVolume = Math.Max(0, Math.Min(100, (int)Math.Round((79 - byteVolume) * 100 / 79.0))); break;
                case 12:
                    foreach (KeyValuePair<int, MusicZone> oPair in dictZones)
                        if ((oPair.Key >> 8) == ((s << 8) | d)) { Advance(oPair.Value); oPair.Value.blnPower = false; oPair.Value.blnPlaying = false; }
                    break;
            }

            if (byteCmd == 9)
            {
                int intDuration = CONST_TRACK_DURATION;
                listMusic.Add(new byte[] { byteZone, 3, (byte)(oZone.intTrack >> 8), (byte)oZone.intTrack });
                listMusic.Add(new byte[] { byteZone, 7, (byte)(oZone.blnPlaying ? 0 : 1) });
                listMusic.Add(new byte[] { byteZone, 9, (byte)(oZone.intPosition >> 8), (byte)oZone.intPosition, (byte)(intDuration >> 8), (byte)intDuration });
            }
            else if (byteCmd == 10)
            {
                listMusic.Add(Text(byteZone, 4, "Song " + oZone.intTrack + " of source " + oZone.intSource));
                listMusic.Add(Text(byteZone, 5, "Singer " + oZone.intSource));
                listMusic.Add(Text(byteZone, 6, "Album " + oZone.intSource));
            }
            else
            {
                listMusic.Add(new byte[] { byteZone, 1, (byte)(oZone.blnPower ? 1 : 0) });
                listMusic.Add(new byte[] { byteZone, 2, (byte)oZone.intSource });
                listMusic.Add(new byte[] { byteZone, 8, (byte)oZone.intVolume });
            }

            string strCmd = (byteCmd < arrayMusicCmd.Length) ? arrayMusicCmd[byteCmd] : "cmd " + byteCmd;
            if (byteCmd == 2) strCmd += " " + byteSource;
            if (byteCmd == 11) strCmd += " " + byteVolume;
            return "music zone " + byteZone + " " + strCmd;
        }

        private MusicZone GetZone(byte s, byte d, byte byteZone)
        {
            MusicZone oZone;
            if (!dictZones.TryGetValue(Key(s, d, byteZone), out oZone)) dictZones[Key(s, d, byteZone)] = oZone = new MusicZone();
            Advance(oZone);
            return oZone;
        }

        // Moves the position on by the real time elapsed while playing; at the end of a track goes on with the next.
        private static void Advance(MusicZone oZone)
        {
            DateTime dtNow = DateTime.UtcNow;
            if (!oZone.blnPower || !oZone.blnPlaying) { oZone.dtUpdated = dtNow; return; }
            long lngTenths = (dtNow - oZone.dtUpdated).Ticks / CONST_TICKS_PER_TENTH;
            oZone.dtUpdated = oZone.dtUpdated.AddTicks(lngTenths * CONST_TICKS_PER_TENTH);
            oZone.intTrack += (int)((oZone.intPosition + lngTenths) / CONST_TRACK_DURATION);
            oZone.intPosition = (int)((oZone.intPosition + lngTenths) % CONST_TRACK_DURATION);
        }
        #endregion

        #region Packets
        private static int Key(byte s, byte d, int n)
        {
            return (s << 16) | (d << 8) | n;
        }

        private static byte[] Text(byte byteZone, byte byteItem, string strText)
        {
            byte[] arrayText = Encoding.UTF8.GetBytes(strText);
            byte[] arrayData = new byte[2 + arrayText.Length];
            arrayData[0] = byteZone;
            arrayData[1] = byteItem;
            Array.Copy(arrayText, 0, arrayData, 2, arrayText.Length);
            return arrayData;
        }

        private byte[] BuildPacket(int intOp, byte byteSubnet, byte byteDevice, byte byteToSubnet, byte byteToDevice, byte[] arrayData)
        {
            int n = arrayData.Length;
            byte[] arrayPacket = new byte[27 + n];
            Array.Copy(arrayLocalIP, 0, arrayPacket, 0, 4);
            Array.Copy(arrayHeader, 0, arrayPacket, 4, 10);
            arrayPacket[14] = 0xAA;
            arrayPacket[15] = 0xAA;
            arrayPacket[16] = (byte)(11 + n);
            arrayPacket[17] = byteSubnet;
            arrayPacket[18] = byteDevice;
            arrayPacket[19] = 0x00;                                     // device type 0x0000
            arrayPacket[20] = 0x00;
            arrayPacket[21] = (byte)(intOp >> 8);
            arrayPacket[22] = (byte)intOp;
            arrayPacket[23] = byteToSubnet;
            arrayPacket[24] = byteToDevice;
            Array.Copy(arrayData, 0, arrayPacket, 25, n);
            int intCrc = Crc(arrayPacket, 16, 9 + n);
            arrayPacket[25 + n] = (byte)(intCrc >> 8);
            arrayPacket[26 + n] = (byte)intCrc;
            return arrayPacket;
        }

        // CRC-16/XMODEM (poly 0x1021, init 0, no reflection) over intCount bytes from intStart.
        private static int Crc(byte[] arrayBytes, int intStart, int intCount)
        {
            int intCrc = 0;
            for (int i = intStart; i < intStart + intCount; i++)
            {
                intCrc ^= arrayBytes[i] << 8;
                for (int b = 0; b < 8; b++) intCrc = ((intCrc & 0x8000) != 0) ? ((intCrc << 1) ^ 0x1021) & 0xFFFF : (intCrc << 1) & 0xFFFF;
            }
            return intCrc;
        }
        #endregion
    }
}
