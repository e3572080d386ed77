/*
 * Builds framed command packets, broadcasts them over UDP, and listens for 0x0219 replies that
 * update a frmMain form's music display. InitSocket must succeed first, because it creates the
 * socket that both SendPacket and the receive thread use. SendCommand and MusicControl choose an
 * operation code and data bytes. SendPacket wraps them with the local IP, a fixed header, source
 * and target IDs and a CRC-16/XMODEM trailer. ReceiveByThread passes each datagram to
 * HandlePacket, which checks length, sender, CRC and operation code before handing decoded items
 * to the form.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace GALLANIX_Automation
{
	public class myUDP
	{
		private frmMain moForm = null;
		/// <summary>
		/// Shared by the sending methods and the receive thread; until InitSocket succeeds it is
		/// null, so SendPacket throws inside its try and returns false.
		/// </summary>
		private Socket moSocket = null;
		private Thread moThreadOfReceive = null;

		public myUDP(frmMain oForm)
		{
			moForm = oForm;
		}

		#region Socket
		//binds the socket (broadcast enabled) and starts the receive thread
		public bool InitSocket(string strLocalIP, int intPort)
		{
			try
			{
				moSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
				// Needed because SendPacket sends to a broadcast address.
				moSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, true);
				// When idle, ReceiveFrom throws after 200 ms, so the receive loop gets to recheck
				// gblnIsCloseApp.
				moSocket.ReceiveTimeout = 200;
				moSocket.Bind(new IPEndPoint(IPAddress.Parse(strLocalIP), intPort));

				moThreadOfReceive = new Thread(new ThreadStart(this.ReceiveByThread));
				// A background thread does not keep the process alive once the form closes.
				moThreadOfReceive.IsBackground = true;
				moThreadOfReceive.Start();
				return true;
			}
			catch (Exception ex)
			{
				// An unparsable IP or a failed Bind ends here: no receive thread is started and
				// the caller gets false.
				System.Windows.Forms.MessageBox.Show(ex.Message);
				return false;
			}
		}

		public Socket GetUDPSocket()
		{
			return moSocket;
		}
		#endregion

		#region Packet
		//CRC-16/XMODEM over arrayBuf[intStart .. intStart+intLen-1]
		private static ushort GetCRC(byte[] arrayBuf, int intStart, int intLen)
		{
			ushort ushCRC = 0;
			for (int i = intStart; i < intStart + intLen; i++)
			{
				// The byte goes into the high half, then eight shifts apply polynomial 0x1021
				// whenever the top bit is set; the register starts at 0.
				ushCRC ^= (ushort)(arrayBuf[i] << 8);
				for (int j = 0; j < 8; j++)
					ushCRC = (ushCRC & 0x8000) != 0 ? (ushort)((ushCRC << 1) ^ 0x1021) : (ushort)(ushCRC << 1);
			}
			return ushCRC;
		}

		//computes the CRC of arrayBuf[0..ushLen-1] and writes it to arrayBuf[ushLen] (high), arrayBuf[ushLen+1] (low)
		public static void PackCRC(byte[] arrayBuf, ushort ushLen)
		{
			ushort ushCRC = GetCRC(arrayBuf, 0, ushLen);
			// For example, with ushLen 5 the CRC of bytes 0..4 goes to [5] (high byte) and [6]
			// (low byte), so the buffer needs ushLen + 2 bytes.
			arrayBuf[ushLen] = (byte)(ushCRC >> 8);
			arrayBuf[ushLen + 1] = (byte)(ushCRC & 0xFF);
		}

		private bool SendPacket(byte byteSubnetID, byte byteDeviceID, ushort ushOPCode, byte[] arrayData)
		{
			try
			{
				int intStart = CONST.CONST_START_PST_OF_ADDITIONAL_DATA_IN_FULL_PACKETS;
				// The buffer holds the fixed part up to the data start, then the data, then two
				// CRC bytes.
				byte[] arrayPacket = new byte[intStart + arrayData.Length + 2];

				Array.Copy(pblVariable.garrayLocalIP, 0, arrayPacket, 0, 4);
				Encoding.ASCII.GetBytes("HDLMIRACLE").CopyTo(arrayPacket, 4);
				arrayPacket[14] = 0xAA;
				arrayPacket[15] = 0xAA;
				// The length byte counts 11 plus the data bytes, and HandlePacket takes 16 + this
				// byte as the packet end; the value fits a byte only while the data is at most 244
				// bytes.
				arrayPacket[16] = (byte)(11 + arrayData.Length);
				arrayPacket[17] = CONST.CONST_SELF_SUBNET_ID;
				arrayPacket[18] = CONST.CONST_SELF_DEVICE_ID;
				arrayPacket[19] = CONST.CONST_SELF_DEVICE_TYPE_H;
				arrayPacket[20] = CONST.CONST_SELF_DEVICE_TYPE_L;
				arrayPacket[21] = (byte)(ushOPCode >> 8);
				arrayPacket[22] = (byte)(ushOPCode & 0xFF);
				arrayPacket[23] = byteSubnetID;
				arrayPacket[24] = byteDeviceID;
				arrayData.CopyTo(arrayPacket, intStart);

				// The CRC starts at the length byte and stops just before the two trailer bytes.
				ushort ushCRC = GetCRC(arrayPacket, 16, arrayPacket.Length - 18);
				arrayPacket[arrayPacket.Length - 2] = (byte)(ushCRC >> 8);
				arrayPacket[arrayPacket.Length - 1] = (byte)(ushCRC & 0xFF);

				// Every listener on CONST_UDP_PORT at the broadcast address receives the packet;
				// only the target IDs in bytes 23 and 24 pick the device.
				IPEndPoint oEndPoint = new IPEndPoint(IPAddress.Parse(pblVariable.gstrBroadcastIPAddress), CONST.CONST_UDP_PORT);
				moSocket.SendTo(arrayPacket, 0, arrayPacket.Length, SocketFlags.None, oEndPoint);
				return true;
			}
			catch (Exception ex)
			{
				ex = ex;
				return false;
			}
		}
		#endregion

		#region Commands
		public bool SendCommand(byte byteSubnetID, byte byteDeviceID, byte byteCmdType, byte byteParam1, ushort ushParam2, ushort ushParam3, int intDelay, bool blnNeedReply, bool blnShowMsg)
		{
			ushort ushOPCode;
			byte[] arrayData;
			// Only the low byte of ushParam2 is sent, so 300 goes out as 44; ushParam3 0x0102
			// splits into 1 and 2.
			byte byteParam2 = (byte)ushParam2;
			byte byteParam3H = (byte)(ushParam3 >> 8);
			byte byteParam3L = (byte)(ushParam3 & 0xFF);

			switch (byteCmdType)
			{
				case CONST.CONST_CMD_TYPE_SCENE:
					ushOPCode = 0x0002; arrayData = new byte[] { byteParam1, byteParam2 }; break;
				case CONST.CONST_CMD_TYPE_SEQUENCE:
					ushOPCode = 0x001A; arrayData = new byte[] { byteParam1, byteParam2 }; break;
				case CONST.CONST_CMD_TYPE_UNIVERSAL_SWITCH:
					ushOPCode = 0xE01C; arrayData = new byte[] { byteParam1, byteParam2 }; break;
				case CONST.CONST_CMD_TYPE_SINGLE_CH:
					ushOPCode = 0x0031; arrayData = new byte[] { byteParam1, byteParam2, byteParam3H, byteParam3L }; break;
				case CONST.CONST_CMD_TYPE_BR_SCENE:
					// The BR types reuse the scene and single-channel op codes but put 255 in
					// place of byteParam1.
					ushOPCode = 0x0002; arrayData = new byte[] { 255, byteParam2 }; break;
				case CONST.CONST_CMD_TYPE_BR_CH:
					ushOPCode = 0x0031; arrayData = new byte[] { 255, byteParam2, byteParam3H, byteParam3L }; break;
				case CONST.CONST_CMD_TYPE_CURTAIN:
					ushOPCode = 0xE3E0; arrayData = new byte[] { byteParam1, byteParam2 }; break;
				case CONST.CONST_CMD_TYPE_TIMER:
					ushOPCode = 0xF116; arrayData = new byte[] { byteParam1, byteParam2 }; break;
				case CONST.CONST_CMD_TYPE_GPRS:
					ushOPCode = 0xE3D4; arrayData = new byte[] { byteParam1, byteParam2 }; break;
				case CONST.CONST_CMD_TYPE_PANEL:
					ushOPCode = 0xE3D8; arrayData = new byte[] { byteParam1, byteParam2 }; break;
				case CONST.CONST_CMD_TYPE_SECURITY_MODE:
					ushOPCode = 0x0104; arrayData = new byte[] { byteParam1, byteParam2 }; break;
				case CONST.CONST_CMD_TYPE_SECURITY_ALARM:
					ushOPCode = 0x010C; arrayData = new byte[] { byteParam1, byteParam2 }; break;
				// An unknown type sends nothing.
				default:
					return false;
			}

			if (!SendPacket(byteSubnetID, byteDeviceID, ushOPCode, arrayData))
				return false;

			// The delay runs only after a successful send, which spaces out consecutive commands.
			pblFunction.pblDelay(intDelay);
			return true;
		}

		public bool MusicControl(byte byteSubnetID, byte byteDeviceID, byte byteZoneID, byte byteCmdType, byte byteSourceID, byte byteVOL, bool blnNeedReply, bool blnShowMsg)
		{
			// Data order is zone, command, source, volume.
			return SendPacket(byteSubnetID, byteDeviceID, 0x0218, new byte[] { byteZoneID, byteCmdType, byteSourceID, byteVOL });
		}
		#endregion

		#region Receive
		private void ReceiveByThread()
		{
			byte[] arrayBuf = new byte[CONST.CONST_MAX_LEN_OF_UDP_RECEIVE];
			while (!pblVariable.gblnIsCloseApp)
			{
				try
				{
					EndPoint oRemote = new IPEndPoint(IPAddress.Any, 0);
					int intLen = moSocket.ReceiveFrom(arrayBuf, ref oRemote);
					// HandlePacket runs on this thread before the next receive, so the shared
					// buffer is not overwritten while it is being parsed.
					HandlePacket(arrayBuf, intLen);
				}
				catch (Exception ex)
				{
					ex = ex;
				}
			}
		}

		private void HandlePacket(byte[] arrayBuf, int intLen)
		{
			// Drops datagrams that are too short or whose length byte claims more than arrived;
			// for example, a byte 16 of 15 needs at least 31 bytes.
			if (intLen < CONST.CONST_MIN_LEN_OF_UDP || intLen < 16 + arrayBuf[16])
				return;
			// SendPacket writes these same source IDs, so this panel's own broadcasts coming back
			// are ignored.
			if (arrayBuf[17] == CONST.CONST_SELF_SUBNET_ID && arrayBuf[18] == CONST.CONST_SELF_DEVICE_ID)
				return;//from itself

			int intEnd = 16 + arrayBuf[16];
			// With byte 16 at 15, intEnd is 31 and the CRC over bytes 16..28 must match bytes 29
			// and 30.
			ushort ushCRC = GetCRC(arrayBuf, 16, arrayBuf[16] - 2);
			if (arrayBuf[intEnd - 2] != (byte)(ushCRC >> 8) || arrayBuf[intEnd - 1] != (byte)(ushCRC & 0xFF))
				return;
			if (arrayBuf[21] != 0x02 || arrayBuf[22] != 0x19)
				return;

			int intStart = CONST.CONST_START_PST_OF_ADDITIONAL_DATA_IN_FULL_PACKETS;
			int intDataLen = intEnd - 2 - intStart;
			// Needs at least zone, item and value, and the zone must be the one currently shown.
			if (intDataLen < 3 || arrayBuf[intStart] != pblVariable.gbyteCurZoneIDOfMusic)
				return;

			int intItem = arrayBuf[intStart + 1];
			int intValue = arrayBuf[intStart + 2];
			switch (intItem)
			{
				case CONST.CONST_INVOLE_TYPE_MUSIC_ZONE_POWER:
					pblVariable.gblnPowerOnOfCurZone = (intValue == 1);
					moForm.UpdateUIByInvoke(intItem, null, null);
					break;
				case CONST.CONST_INVOLE_TYPE_MUSIC_TRACK_NO:
					// The value is big-endian: bytes 0x01 and 0x2C give 300.
					moForm.UpdateUIByInvoke(intItem, (intValue * 256 + arrayBuf[intStart + 3]).ToString(), null);
					break;
				case CONST.CONST_INVOLE_TYPE_MUSIC_STATUS:
					// 0 means playing; any other value shows the pause status.
					moForm.UpdateUIByInvoke(intItem, intValue == 0 ? "Playing" : CONST.CONST_PLAY_STATUS_PAUSE, null);
					break;
				case CONST.CONST_INVOLE_TYPE_MUSIC_POS_DURATION:
					// Position and duration are two big-endian pairs.
					moForm.UpdateUIByInvoke(intItem, (intValue * 256 + arrayBuf[intStart + 3]).ToString(),
						(arrayBuf[intStart + 4] * 256 + arrayBuf[intStart + 5]).ToString());
					break;
				case CONST.CONST_INVOLE_TYPE_MUSIC_SONG_NAME:
				case CONST.CONST_INVOLE_TYPE_MUSIC_SINGER:
				case CONST.CONST_INVOLE_TYPE_MUSIC_ALBUM:
					// The text runs from after the zone and item bytes up to the CRC.
					moForm.UpdateUIByInvoke(intItem, Encoding.UTF8.GetString(arrayBuf, intStart + 2, intDataLen - 2), null);
					break;
				default:
					moForm.UpdateUIByInvoke(intItem, intValue.ToString(), null);
					break;
			}
		}
		#endregion
	}
}
