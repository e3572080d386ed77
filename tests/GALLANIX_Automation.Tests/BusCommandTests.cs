/*
 * Drives the panel form through PanelFixture and checks, screen by screen, what its labels show
 * and which command lines BusDevice logged. Tests clear the device's lines just before the taps
 * they measure, then read them with Bus(n), which waits until n command lines are there. Where
 * nothing may be sent, Bus(1) runs out its wait and must come back empty. The panel is shared
 * across tests and rebuilt only when the extra SQL changes, the form closed or a fresh one is
 * asked for. Music status and raw packets are tested by stopping BusDevice and sending UDP
 * directly.
 */
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace GALLANIX_Automation.Tests
{
	//what drives the bus, from the form's own controls to what the device stand-in took
	[Collection("Panel")]
	public class BusCommandTests
	{
		private readonly PanelFixture P;

		public BusCommandTests(PanelFixture oFixture)
		{
			P = oFixture;
			// Reuses the running panel or restarts it on the plain sample site, so a test that
			// changed the site or closed the form does not carry over into this one.
			P.Panel();
		}

		#region Lighting
		[Fact]
		public void LightingSendsEachLevelToEveryChannelOfTheFloor()
		{
			P.ShowSystem(1);
			P.Choose("cboFloorOfLight", "Ground Floor");
			// Cleared after the floor is chosen, so only the five taps' lines are counted, two
			// channels each for ten lines.
			P.oDevice.ClearLines();
			P.Tap("btnLightAllOn");
			P.Tap("btnLight75Perecnt");
			P.Tap("btnLight50Percent");
			P.Tap("btnLight30Percent");
			P.Tap("btnLightAllOff");
			// All On sends 100% to both channels of Ground Floor, but each percent level goes to
			// channel 1 with channel 2 set to 0%, as the ten expected lines pin.
			Assert.Equal(new[] { "1.100 channel 1 -> 100%", "1.100 channel 2 -> 100%", "1.100 channel 1 -> 75%", "1.100 channel 2 -> 0%",
				"1.100 channel 1 -> 50%", "1.100 channel 2 -> 0%", "1.100 channel 1 -> 30%", "1.100 channel 2 -> 0%",
				"1.100 channel 1 -> 0%", "1.100 channel 2 -> 0%" }, P.Bus(10));
			Assert.Equal("Executed", P.Text("lblResultOfLight"));

			// Set on the UI thread: a value of 40 shows as 60%, and the two pluses and one minus
			// step the shown level 60, 61, 62, 61.
			P.Ui(() => P.Ctl<VScrollBar>("scrollbarLight").Value = 40);
			Assert.Equal("60%", P.Text("lblLevel"));
			P.Tap("btnLevelPlus");
			P.Tap("btnLevelPlus");
			P.Tap("btnLevelMinus");
			Assert.Equal("61%", P.Text("lblLevel"));
			// The floor change keeps the chosen 61%, which btnExceCurLevel then sends to channel
			// 3, the one line expected for First Floor.
			P.Tap("picNextFloorInLight");
			Assert.Equal("First Floor", P.Text("cboFloorOfLight"));
			P.oDevice.ClearLines();
			P.Tap("btnExceCurLevel");
			Assert.Equal(new[] { "1.100 channel 3 -> 61%" }, P.Bus(1));
		}

		[Fact]
		public void LightingOnAFloorWithoutChannelsAsksForConfiguration()
		{
			P.ShowSystem(1);
			P.Choose("cboFloorOfLight", "Ground Floor");
			// Going back from Ground Floor lands on Store Room, the floor TEST_ROWS adds with
			// nothing configured.
			P.Tap("picPreviousFloorInLight");
			Assert.Equal("Store Room", P.Text("cboFloorOfLight"));
			P.oDevice.ClearLines();
			P.Tap("btnLightAllOn");
			Assert.Equal("OOps! Check Configuration!", P.Text("lblResultOfLight"));
			// Bus(1) runs out its wait of about five seconds here, so an empty result means the
			// tap sent nothing.
			Assert.Empty(P.Bus(1));
		}
		#endregion

		#region HVAC
		[Fact]
		public void HVACCoolsHeatsAndSwitchesOffEveryPanelOfTheFloor()
		{
			P.ShowSystem(2);
			P.Choose("cboFloorOfHVAC", "First Floor");
			P.Tap("picPreviousFloorInAC");
			Assert.Equal("Ground Floor", P.Text("cboFloorOfHVAC"));
			Assert.Equal("C", P.Text("lblUnitOfTemp1"));
			P.Choose("cboCooTemp", "24");
			P.Choose("cboHeatTemp", "22");
			// One step each: cooling 24 goes up to 25 and heating 22 down to 21, the set points in
			// the lines below.
			P.Tap("picCoolUp");
			P.Tap("picHeatDown");
			P.oDevice.ClearLines();
			P.Tap("btnExecuteCool");
			P.Tap("btnExecuteHeat");
			P.Tap("btnAllACOff");
			// Each execute switches the floor's panel on and sets its mode before the set point,
			// three lines each, and All Off adds a single off line.
			Assert.Equal(new[] { "1.50 panel on", "1.50 panel mode cool", "1.50 panel cool 25",
				"1.50 panel on", "1.50 panel mode heat", "1.50 panel heat 21", "1.50 panel off" }, P.Bus(7));
			Assert.Equal("Executed", P.Text("lblResultOfAC"));
		}

		[Fact]
		public void HVACWithoutConfigurationOrHeat()
		{
			P.ShowSystem(2);
			P.Choose("cboFloorOfHVAC", "Store Room");
			P.oDevice.ClearLines();
			// Store Room has no HVAC panel, so All Off reports the configuration error, and the
			// empty Bus(1) shows nothing was sent.
			P.Tap("btnAllACOff");
			Assert.Equal("OOps! Check Configuration!", P.Text("lblResultOfAC"));
			Assert.Empty(P.Bus(1));
			Assert.True(P.Visible("btnExecuteHeat"));

			// A different extra SQL makes Panel rebuild the database and restart the form; the
			// next test's constructor restarts it again on the plain site.
			P.Panel("update hvac_base_settings set ExistHeat=0,TemperatureUnit='F';");
			P.ShowSystem(2);
			// With ExistHeat 0 all three heating controls are hidden while cooling stays, and the
			// unit label follows TemperatureUnit.
			Assert.False(P.Visible("btnExecuteHeat") || P.Visible("cboHeatTemp") || P.Visible("lblHeat"));
			Assert.True(P.Visible("btnExecuteCool"));
			Assert.Equal("F", P.Text("lblUnitOfTemp1"));
		}
		#endregion

		#region Music
		/// <summary>
		/// Checks up to two pages of the source bar, tapping next after each miss; it returns
		/// quietly if no button shows strSource, leaving the asserts after it to fail.
		/// </summary>
		private void ShowSource(string strSource)
		{
			for (int intPage = 0; intPage < 2; intPage++)
			{
				for (int i = 1; i <= 4; i++)
					if (P.Visible("btnSource" + i) && P.Text("btnSource" + i) == strSource)
						return;
				P.Tap("picNextPageOfSource");
			}
		}

		[Fact]
		public void MusicControlsTheZone()
		{
			P.ShowSystem(3);
			P.Choose("cboZoneInMusic", "Kitchen");
			// Next after Kitchen is Living Room, which the lines below address as zone 1.
			P.Tap("picNextZoneInMusic");
			Assert.Equal("Living Room", P.Text("cboZoneInMusic"));
			ShowSource("AUX");
			// AUX is alone on the second page of sources, so it sits in btnSource1 there and
			// btnSource2 is hidden.
			Assert.Equal("(Page:2 of 2)", P.Text("lblPageOfMusicSource"));
			Assert.False(P.Visible("btnSource2"));
			P.oDevice.ClearLines();
			P.Tap("btnSource1");
			// Picking a source powers the zone on before selecting it, and AUX is logged as source
			// 5.
			Assert.Equal(new[] { "1.30 music zone 1 power on", "1.30 music zone 1 source 5" }, P.Bus(2));
			Assert.Equal("AUX", P.Text("lblCurSource"));
			// Polled for up to 15 seconds rather than read once, as the play status and volume
			// buttons may appear only after the tap returns.
			Assert.True(P.Until(() => P.Text("lblPlayStatus") == "Playing" && P.Visible("btnVOLPlus")));

			P.oDevice.ClearLines();
			P.Tap("picNextSong");
			P.Tap("picPREVSong");
			// The scroll change sends a volume line of its own, so the six actions give six lines:
			// 47 for the scroll, then 46 for plus and 47 for minus, as logged.
			P.Ui(() => P.Ctl<VScrollBar>("scrVOL").Value = 60);
			P.Tap("btnVOLPlus");
			P.Tap("btnVOLMinus");
			P.Tap("picPlayPause");
			Assert.Equal(new[] { "1.30 music zone 1 next", "1.30 music zone 1 previous", "1.30 music zone 1 volume 47",
				"1.30 music zone 1 volume 46", "1.30 music zone 1 volume 47", "1.30 music zone 1 play/pause" }, P.Bus(6));

			// After play/pause the status turns Paused; next song is then refused on the label,
			// and the Bus(2) below holds only the two power lines, so it sent nothing.
			Assert.True(P.Until(() => P.Text("lblPlayStatus") == "Paused"));
			P.oDevice.ClearLines();
			P.Tap("picNextSong");
			Assert.Equal("Please play first!", P.Text("lblResultOfMusic"));
			P.Tap("picMusicPowerOff");
			P.Tap("btnMusicAllOff");
			// Power off addresses the shown zone, while All Off goes out as zone 0.
			Assert.Equal(new[] { "1.30 music zone 1 power off", "1.30 music zone 0 all off" }, P.Bus(2));
			Assert.Equal("OFF", P.Text("lblZonePower"));
		}

		[Fact]
		public void MusicStatusFollowsTheDevice()
		{
			P.ShowSystem(3);
			P.Choose("cboZoneInMusic", "Kitchen");
			ShowSource("CD");
			// The CD button is found on the UI thread by its text, since its slot depends on the
			// page ShowSource left.
			P.Tap(P.Ui(() => new[] { "btnSource1", "btnSource2", "btnSource3", "btnSource4" }.First(s => P.Ctl<Button>(s).Text == "CD")));
			// Song, track, singer, album and duration all come from BusDevice's status answers for
			// source 3.
			Assert.True(P.Until(() => P.Text("lblSongName") == "Song 1 of source 3"));
			Assert.Equal("ON", P.Text("lblZonePower"));
			Assert.Equal("CD", P.Text("lblCurSource"));
			Assert.Equal("Playing", P.Text("lblPlayStatus"));
			Assert.Equal("1", P.Text("lblTrackNo"));
			Assert.Equal("Singer 3", P.Text("lblSinger"));
			Assert.Equal("Album 3", P.Text("lblAlbum"));
			// The duration 4:00 and the progress bar maximum of 240 are the same length, 4 × 60
			// seconds.
			Assert.Equal("4:00", P.Text("lblDuration"));
			Assert.Equal(240, P.Ui(() => P.Ctl<ProgressBar>("probarDuration").Maximum));
			string strTime = P.Text("lblCurPlayingTime");
			// The play time has to move within the polled wait, so the panel keeps it running.
			Assert.True(P.Until(() => P.Text("lblCurPlayingTime") != strTime));

			P.Ui(() => P.Ctl<VScrollBar>("scrVOL").Value = 20);
			// Polled after the scroll change, a value of 20 is expected to read back as 81%.
			Assert.True(P.Until(() => P.Text("lblVOL") == "81%"));
			P.Tap("picNextSong");
			// Next song moves to track 2 and its name, again through the status answers.
			Assert.True(P.Until(() => P.Text("lblTrackNo") == "2" && P.Text("lblSongName") == "Song 2 of source 3"));
		}

		[Fact]
		public void MusicStatusIgnoresBadPacketsAndOtherZones()
		{
			P.ShowSystem(3);
			P.Choose("cboZoneInMusic", "Living Room");
			//the device stand-in answers the panel's own status reads, so it stays silent here once its last answers have landed
			P.oDevice.Stop();
			System.Threading.Thread.Sleep(500);
			try
			{
				using (Socket oSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
				{
					oSocket.Bind(new IPEndPoint(IPAddress.Parse("127.0.0.2"), 0));
					IPEndPoint oPanel = new IPEndPoint(IPAddress.Loopback, 6000);
					// Emptied first, so the wait below ends only on a packet the panel accepted.
					P.Ui(() => P.Ctl<Label>("lblSinger").Text = "");
					byte[] arrayBad = Packet(1, 5, "Wrong");
					// Flipping the low bit of the last byte spoils the CRC, so this packet must be
					// dropped.
					arrayBad[arrayBad.Length - 1] ^= 1;
					oSocket.SendTo(arrayBad, oPanel);
					// Zone 2 is not Living Room's zone 1, so this one must be ignored too, leaving
					// only Right to reach the label.
					oSocket.SendTo(Packet(2, 5, "Other zone"), oPanel);
					oSocket.SendTo(Packet(1, 5, "Right"), oPanel);
					Assert.True(P.Until(() => P.Text("lblSinger") != ""));
					Assert.Equal("Right", P.Text("lblSinger"));

					//0:59.9 of 3:59.5 rounds up to whole minutes, seconds with two digits
					oSocket.SendTo(Packet(1, 9, new byte[] { 599 >> 8, 599 & 255, 2395 >> 8, 2395 & 255 }), oPanel);
					// Item 9 carries two big-endian 16-bit values in tenths of a second: 599 is
					// sent as 2 and 87 (2 × 256 + 87), and 2395 as 9 and 91 (9 × 256 + 91).
					Assert.True(P.Until(() => P.Text("lblDuration") == "4:00" && P.Text("lblCurPlayingTime") == "1:00"));
				}
			}
			finally
			{
				// Restarted even on failure, because the later tests rely on BusDevice answering.
				P.oDevice.Start();
			}
		}

		//a 0x0219 answer of the music device, as the panel checks it
		private static byte[] Packet(byte byteZone, byte byteItem, string strText)
		{
			return Packet(byteZone, byteItem, System.Text.Encoding.UTF8.GetBytes(strText));
		}

		/// <summary>
		/// Lays out 4 bytes of sender address, the 10-byte ASCII marker, then 0xAA 0xAA and 13
		/// header bytes from index 14, so the text starts at 27 and two CRC bytes end it: for
		/// "Right", 27 + 5 + 2 = 34 bytes.
		/// </summary>
		private static byte[] Packet(byte byteZone, byte byteItem, byte[] arrayText)
		{
			byte[] arrayPacket = new byte[27 + 2 + arrayText.Length];
			new byte[] { 127, 0, 0, 2 }.CopyTo(arrayPacket, 0);
			System.Text.Encoding.ASCII.GetBytes("HDLMIRACLE").CopyTo(arrayPacket, 4);
			// The length byte, 13 + text, counts itself, the ten bytes after it up to the item,
			// the text and the two CRC bytes; 1 and 30 are the pair the music lines log as 1.30.
			new byte[] { 0xAA, 0xAA, (byte)(13 + arrayText.Length), 1, 30, 0, 0, 0x02, 0x19, 0xFD, 0xFE, byteZone, byteItem }.CopyTo(arrayPacket, 14);
			arrayText.CopyTo(arrayPacket, 27);
			// The CRC buffer holds everything from the length byte on, 34 − 16 = 18 bytes for
			// "Right"; PackCRC fills its last two bytes from the first 16, and these are copied to
			// the packet's end.
			byte[] arrayCRC = new byte[arrayPacket.Length - 16];
			System.Array.Copy(arrayPacket, 16, arrayCRC, 0, arrayCRC.Length - 2);
			myUDP.PackCRC(arrayCRC, (ushort)(arrayCRC.Length - 2));
			System.Array.Copy(arrayCRC, arrayCRC.Length - 2, arrayPacket, arrayPacket.Length - 2, 2);
			return arrayPacket;
		}
		#endregion

		#region Security
		[Fact]
		public void SecurityRunsAModeWithThePasswordOrFromYes()
		{
			P.ShowSystem(4);
			P.Tap("picSecurity1");
			Assert.Equal("Away", P.Text("lblCurSecurityMode"));
			Assert.True(P.Marked("picSecurity1"));
			// Away asks for the password: the keypad panel shows and the confirm panel stays
			// hidden.
			Assert.True(P.Visible("panPassword") && !P.Visible("panSecurityConfirm"));
			P.oDevice.ClearLines();
			P.Tap("btnNo1");
			P.Tap("btnNo9");
			// Backspace drops the 9, leaving 1.
			P.Tap("btnBackSpace");
			Assert.Equal("1", P.Text("txtPasswordOfSecurity"));
			P.Tap("btnClearPassword");
			Assert.Equal("", P.Text("txtPasswordOfSecurity"));
			// The fourth digit sends the command without an enter tap, and 1234 is accepted.
			foreach (string strKey in new[] { "btnNo1", "btnNo2", "btnNo3", "btnNo4" })
				P.Tap(strKey);
			Assert.Equal(new[] { "1.80 security area 1 mode 1" }, P.Bus(1));
			Assert.Equal("Executed", P.Text("lblResultOfSecurity"));

			P.Tap("picSecurity3");
			Assert.False(P.Marked("picSecurity1"));
			Assert.True(P.Marked("picSecurity3"));
			// Mode 3 is run from a confirm button instead of the keypad.
			Assert.True(P.Visible("panSecurityConfirm") && !P.Visible("panPassword"));
			P.oDevice.ClearLines();
			P.Tap("btnConfirmSecurity");
			Assert.Equal(new[] { "1.80 security area 1 mode 3" }, P.Bus(1));
		}

		[Fact]
		public void SecurityRefusesNoModeAndAWrongPassword()
		{
			// A fresh form, so no mode is selected yet when the digits are tapped.
			P.Panel("", true);
			P.ShowSystem(4);
			foreach (string strKey in new[] { "btnNo1", "btnNo2", "btnNo3", "btnNo4" })
				P.Tap(strKey);
			Assert.Equal("Please select mode!", P.Text("lblResultOfSecurity"));

			P.Tap("picSecurity2");
			foreach (string strKey in new[] { "btnNo1", "btnNo2", "btnNo3", "btnNo5" })
				P.Tap(strKey);
			Assert.Equal("Wrong password!", P.Text("lblResultOfSecurity"));
			// Panel cleared the lines on restart, so this empty Bus(1) covers both refusals.
			Assert.Empty(P.Bus(1));

			// Seven modes make two pages of six, so page 2 holds only Mode 7 with slot 2 hidden,
			// and a further next wraps back to Away.
			P.Tap("picNextPageOfSecurity");
			Assert.Equal("(Page:2 of 2)", P.Text("lblCuPageOfSecurity"));
			Assert.Equal("Mode 7", P.Text("lblSecurity1"));
			Assert.False(P.Visible("picSecurity2"));
			P.Tap("picNextPageOfSecurity");
			Assert.Equal("Away", P.Text("lblSecurity1"));
		}
		#endregion

		#region Macros
		[Fact]
		public void MacroRunsItsCommandsInOrder()
		{
			P.ShowSystem(5);
			// The shared panel may have been left on page 2, so one next tap brings back the page
			// with All Lights On.
			if (P.Text("lblMacro1") != "All Lights On")
				P.Tap("picNextPageOfMacro");
			P.oDevice.ClearLines();
			P.Tap("picMacro1");
			// The macro's commands arrive in order: the scene line, then the channel line.
			Assert.Equal(new[] { "1.100 scene 1.1", "1.100 channel 1 -> 100%" }, P.Bus(2));
			Assert.Equal("Executed", P.Text("lblResultOfMacro"));
			Assert.True(P.Marked("picMacro1"));

			P.Tap("picMacro2");
			Assert.Equal("OOps! Check Configuration!", P.Text("lblResultOfMacro"));
			Assert.True(P.Marked("picMacro2") && !P.Marked("picMacro1"));
			// The lines were not cleared, so the two from macro 1 already meet the count; a length
			// of two shows macro 2 sent none.
			Assert.Equal(2, P.Bus(2).Length);
		}

		[Fact]
		public void MacroPagesWrap()
		{
			P.ShowSystem(5);
			if (P.Text("lblMacro1") != "All Lights On")
				P.Tap("picNextPageOfMacro");
			// Previous from page 1 wraps to page 2, which holds only Macro 7, since TEST_ROWS adds
			// macros 3 to 7.
			P.Tap("picPREVPageOfMacro");
			Assert.Equal("(Page:2 of 2)", P.Text("lblPageOfMacro"));
			Assert.Equal("Macro 7", P.Text("lblMacro1"));
			Assert.False(P.Visible("picMacro2"));
			P.Tap("picNextPageOfMacro");
			Assert.Equal("(Page:1 of 2)", P.Text("lblPageOfMacro"));
		}
		#endregion

		#region Shades
		[Fact]
		public void ShadesRunTheFloorsCommandsOfEachType()
		{
			P.ShowSystem(6);
			P.Choose("cboFloorOfShade", "Ground Floor");
			// Ground Floor has a stop command, so its stop icon shows, and each tap sends its
			// command to curtain 1.
			Assert.True(P.Visible("picShadeStop"));
			P.oDevice.ClearLines();
			P.Tap("picShadeOpen");
			P.Tap("picShadeClose");
			P.Tap("picShadeStop");
			Assert.Equal(new[] { "1.60 curtain 1 open", "1.60 curtain 1 close", "1.60 curtain 1 stop" }, P.Bus(3));
			Assert.Equal("Executed", P.Text("lblResultOfShade"));

			P.Tap("picNextFloorInShade");
			Assert.Equal("First Floor", P.Text("cboFloorOfShade"));
			// First Floor has no stop command, and its close goes to curtain 2.
			Assert.False(P.Visible("picShadeStop"));
			P.oDevice.ClearLines();
			P.Tap("picShadeClose");
			Assert.Equal(new[] { "1.60 curtain 2 close" }, P.Bus(1));
		}

		[Fact]
		public void ShadesOnAFloorWithoutCommandsAskForConfiguration()
		{
			P.ShowSystem(6);
			P.Choose("cboFloorOfShade", "Store Room");
			// Store Room has no shade commands at all: no stop icon, and open reports the
			// configuration error without sending.
			Assert.False(P.Visible("picShadeStop"));
			P.oDevice.ClearLines();
			P.Tap("picShadeOpen");
			Assert.Equal("OOps! Check Configuration!", P.Text("lblResultOfShade"));
			Assert.Empty(P.Bus(1));
		}
		#endregion

		#region Packet
		[Fact]
		public void ASingleChannelCommandIsTheFirstCommitsDebugPacket()
		{
			// PackCRC over the 13 bytes of this tail writes its two CRC bytes at indexes 13 and
			// 14, pinned here as 148 and 155.
			byte[] arrayTail = { 15, 253, 254, 255, 254, 0, 49, 1, 100, 1, 100, 0, 0 };
			byte[] arrayCRC = new byte[15];
			arrayTail.CopyTo(arrayCRC, 0);
			myUDP.PackCRC(arrayCRC, 13);
			Assert.Equal(new byte[] { 148, 155 }, new[] { arrayCRC[13], arrayCRC[14] });

			P.oDevice.Stop();
			try
			{
				using (Socket oSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
				{
					oSocket.Bind(new IPEndPoint(IPAddress.Parse("127.0.0.255"), 6000));
					// With a five-second timeout Receive throws instead of hanging if the panel
					// sends nothing.
					oSocket.ReceiveTimeout = 5000;
					byte[] arrayBuf = new byte[64];
					Assert.True(pblVariable.goUDP.SendCommand(1, 100, 4, 1, 100, 0, 0, false, false));
					// 31 bytes: 4 of sender address, the 10-byte marker, 0xAA 0xAA, the 13-byte
					// tail and 2 CRC bytes; skipping the address leaves the 27 compared.
					Assert.Equal(31, oSocket.Receive(arrayBuf));
					Assert.Equal(new byte[] { 72, 68, 76, 77, 73, 82, 65, 67, 76, 69, 170, 170, 15, 253, 254, 255, 254, 0, 49, 1, 100, 1, 100, 0, 0, 148, 155 },
						System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Take(System.Linq.Enumerable.Skip(arrayBuf, 4), 27)));
					Assert.True(pblVariable.goUDP.SendCommand(1, 100, 4, 1, 0, 0, 0, false, false));
					oSocket.Receive(arrayBuf);
					// Index 26 carries SendCommand's fifth argument, 100 before and 0 now, and
					// indexes 29 and 30 hold the new CRC, 211 and 48.
					Assert.Equal(new byte[] { 0, 0, 211, 48 }, new[] { arrayBuf[26], arrayBuf[27], arrayBuf[29], arrayBuf[30] });
					// A 3 as the third argument makes SendCommand return false.
					Assert.False(pblVariable.goUDP.SendCommand(1, 100, 3, 1, 0, 0, 0, false, false));
				}
			}
			finally
			{
				P.oDevice.Start();
			}
		}
		#endregion
	}
}
