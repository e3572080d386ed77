/*
 * Wires the main form's controls to device commands and keeps the on-screen status in step with
 * them. Click handlers for systems, lights, AC, floors, temperatures, shades, music zones and
 * music pages pass the control's value on to shared helpers such as HandleSystemEvent,
 * HandleLightCMD, HandleCommandsOfAC and pblSysFunction.pblcboIndexChange. Music commands go
 * through pblVariable.goUDP.MusicControl using the subnet, device and zone held in the form's
 * mbyte fields, and they raise shared flags in pblVariable after a send. Security modes are read
 * from the SQLite tables into marrayListSecurityMode and then drawn into six fixed slots per page.
 * LoadSecurityModeFromDB has to run before ShowSecurity, because it fills the list and the total
 * page count that the paging uses. Nearly every handler catches its own exceptions and shows them
 * in a message box, so a failure is reported there and is not passed up to the caller.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Finisar.SQLite;
								

namespace GALLANIX_Automation
{
	public partial class frmMain : System.Windows.Forms.Form
	{
#region Form Methods
		private void picSystem3_Click(System.Object sender,System.EventArgs e)
		{
			try
			{
				// The system ID comes from the text of the hidden ID label for slot 3. int.Parse
				// throws on empty or non-numeric text, and the catch below then reports it in a
				// message box.
				int intSystemID=int.Parse(lblSystem3ID.Text);
				// The slot number and the current system ID and number are passed along, so the
				// helper can compare the new selection with the one that is active now.
				HandleSystemEvent(intSystemID,3,mintCurSystemID,mintCurSystemNo);
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
		}
		private void picSystem4_Click(System.Object sender,System.EventArgs e)
		{
			try
			{
				int intSystemID=int.Parse(lblSystem4ID.Text);
				HandleSystemEvent(intSystemID,4,mintCurSystemID,mintCurSystemNo);
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
		}
		private void picSystem5_Click(System.Object sender,System.EventArgs e)
		{
			try
			{
				int intSystemID=int.Parse(lblSystem5ID.Text);
				HandleSystemEvent(intSystemID,5,mintCurSystemID,mintCurSystemNo);
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
		}
		private void picSystem6_Click(System.Object sender,System.EventArgs e)
		{
			try
			{
				int intSystemID=int.Parse(lblSystem6ID.Text);
				HandleSystemEvent(intSystemID,6,mintCurSystemID,mintCurSystemNo);
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
		}
		private void btnLight75Perecnt_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The level-type constant picks the level to send, and the string is the caption
				// that goes with this command.
				HandleLightCMD(CONST.CONST_LIGHT_LEVEL_TYPE_ID_75_PERCENT,"75%");
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
		}
		private void btnLight50Percent_Click(object sender, System.EventArgs e)
		{
			try
			{
				HandleLightCMD(CONST.CONST_LIGHT_LEVEL_TYPE_ID_50_PERCENT,"50%");
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
		}
		private void btnLight30Percent_Click(object sender, System.EventArgs e)
		{
			try
			{
				HandleLightCMD(CONST.CONST_LIGHT_LEVEL_TYPE_ID_30_PERCENT,"30%");
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
		}
		private void btnLightAllOff_Click(object sender, System.EventArgs e)
		{
			try
			{
				HandleLightCMD(CONST.CONST_LIGHT_LEVEL_TYPE_ID_0_PERCENT,"All Off");
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
		}
		private void cboFloorOfLight_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Changing the floor clears the result of the last light command, so an old
				// outcome is not shown for the new floor.
				lblResultOfLight.Text="";
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
		}
		private void picPreviousFloorInLight_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The arrow shows its selected image only while the floor change runs. The finally
				// block puts the normal image back even if the change throws.
				pblSysFunction.pblpicSetImage(picPreviousFloorInLight,new Bitmap(pblVariable.gstrRootPathOfIcon + "left_selected.jpg"));
				pblSysFunction.pblcboIndexChange(cboFloorOfLight,false);
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
			finally
			{
				pblSysFunction.pblpicSetImage(picPreviousFloorInLight,new Bitmap(pblVariable.gstrRootPathOfIcon + "left.jpg"));
			}
		}
		private void picPreviousFloorInAC_Click(object sender, System.EventArgs e)
		{
			try
			{
				pblSysFunction.pblpicSetImage(picPreviousFloorInAC,new Bitmap(pblVariable.gstrRootPathOfIcon + "left_selected.jpg"));
				pblSysFunction.pblcboIndexChange(cboFloorOfHVAC,false);
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
			finally
			{
				pblSysFunction.pblpicSetImage(picPreviousFloorInAC,new Bitmap(pblVariable.gstrRootPathOfIcon + "left.jpg"));
			}
		}
		private void picCoolDown_Click(object sender, System.EventArgs e)
		{
			try
			{
				pblSysFunction.pblcboIndexChange(cboCooTemp,false);
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
		}
		private void picHeatDown_Click(object sender, System.EventArgs e)
		{
			try
			{
				pblSysFunction.pblcboIndexChange(cboHeatTemp,false);
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
		}
		private void picPREVFloorInShade_Click(object sender, System.EventArgs e)
		{
			try
			{
				pblSysFunction.pblcboIndexChange(cboFloorOfShade,false);
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
		}
		private void picNextFloorInShade_Click(object sender, System.EventArgs e)
		{
			try
			{
				pblSysFunction.pblcboIndexChange(cboFloorOfShade,true);
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
		}
		private void picPreviousZoneInMusic_Click(object sender, System.EventArgs e)
		{
			try
			{
				pblSysFunction.pblcboIndexChange(cboZoneInMusic,false);
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
		}
		private void picNextZoneInMusic_Click(object sender, System.EventArgs e)
		{
			try
			{
				pblSysFunction.pblcboIndexChange(cboZoneInMusic,true);
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
		}
		private void picPreviousPageOfSource_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Paging wraps around: going back from page 1 jumps to the last page
				// (mintTotalPagesOfMusicSource).
				if(mintCurPageNoOfMusicSource==1)
					mintCurPageNoOfMusicSource=mintTotalPagesOfMusicSource;
				else
					mintCurPageNoOfMusicSource--;
				ShowMusicSource(mintCurPageNoOfMusicSource);
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
		}
		private void picNextPageOfSource_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Going forward from the last page wraps to page 1. For example, with 3 pages the
				// order is 1, 2, 3, 1.
				if(mintCurPageNoOfMusicSource==mintTotalPagesOfMusicSource)
					mintCurPageNoOfMusicSource=1;
				else
					mintCurPageNoOfMusicSource++;
				ShowMusicSource(mintCurPageNoOfMusicSource);
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
		}
		private void picNextFloorInLight_Click(object sender, System.EventArgs e)
		{
			try
			{
				pblSysFunction.pblpicSetImage(picNextFloorInLight,new Bitmap(pblVariable.gstrRootPathOfIcon + "right_selected.jpg"));
				pblSysFunction.pblcboIndexChange(cboFloorOfLight,true);
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
			finally
			{
				pblSysFunction.pblpicSetImage(picNextFloorInLight,new Bitmap(pblVariable.gstrRootPathOfIcon + "right.jpg"));
			}
		}
		private void picNextFloorInAC_Click(object sender, System.EventArgs e)
		{
			try
			{
				pblSysFunction.pblpicSetImage(picNextFloorInAC,new Bitmap(pblVariable.gstrRootPathOfIcon + "right_selected.jpg"));
				pblSysFunction.pblcboIndexChange(cboFloorOfHVAC,true);
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
			finally
			{
				pblSysFunction.pblpicSetImage(picNextFloorInAC,new Bitmap(pblVariable.gstrRootPathOfIcon + "right.jpg"));
			}
		}
		private void picCoolUp_Click(object sender, System.EventArgs e)
		{
			try
			{
				pblSysFunction.pblcboIndexChange(cboCooTemp,true);
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
		}
		private void picHeatUp_Click(object sender, System.EventArgs e)
		{
			try
			{
				pblSysFunction.pblcboIndexChange(cboHeatTemp,true);
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
		}
		/// <summary>
		/// The press and release handlers swap the arrow between its selected and normal images,
		/// which gives visual feedback while the button is held down.
		/// </summary>
		private void picPreviousFloorInLight_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				string strImageFileName=pblVariable.gstrRootPathOfIcon + "left_selected.jpg";
				pblSysFunction.pblpicSetImage(picPreviousFloorInLight,new Bitmap(strImageFileName));
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
		}
		private void picPreviousFloorInLight_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				string strImageFileName=pblVariable.gstrRootPathOfIcon + "left.jpg";
				pblSysFunction.pblpicSetImage(picPreviousFloorInLight,new Bitmap(strImageFileName));
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
		}
		private void picNextFloorInLight_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				string strImageFileName=pblVariable.gstrRootPathOfIcon + "right_selected.jpg";
				pblSysFunction.pblpicSetImage(picNextFloorInLight,new Bitmap(strImageFileName));
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
		}
		private void picNextFloorInLight_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				string strImageFileName=pblVariable.gstrRootPathOfIcon + "right.jpg";
				pblSysFunction.pblpicSetImage(picNextFloorInLight,new Bitmap(strImageFileName));
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
		}
		private void btnExceCurLevel_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The scrollbar runs the opposite way to the level, so the level is 100 minus its
				// value. For example, a value of 25 sends level 75. If the value is above 100, the
				// result is negative, byte.Parse throws, and the catch reports it.
				int intLevel=100-scrollbarLight.Value;
				byte byteLevel=byte.Parse(intLevel.ToString());
				HandleLightCMD(byteLevel,"Excute Current Level");
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
		}
		private void button6_Click(object sender, System.EventArgs e)
		{
		
		}
		private void btnLevelMinus_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Same inversion as above. For example, a scrollbar value of 40 means level 60,
				// which becomes 59 and is written back as value 41, with the label showing "59%".
				// The check keeps the level from going below 0.
				byte byteValue=(byte)(scrollbarLight.Value);
				byteValue=(byte)(100-byteValue);
				if(byteValue>0)
					byteValue--;
				scrollbarLight.Value=100-byteValue;
				lblLevel.Text=byteValue.ToString() + "%";
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
		}
		private void btnLevelPlus_Click(object sender, System.EventArgs e)
		{
			try
			{
				byte byteValue=(byte)(scrollbarLight.Value);
				byteValue=(byte)(100-byteValue);
				// Mirror of the minus button. The level goes up by one but stops at 100, so the
				// scrollbar value never goes below 0.
				if(byteValue<100)
					byteValue++;
				scrollbarLight.Value=100-byteValue;
				lblLevel.Text=byteValue.ToString() + "%";
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
		}
		private void btnExecuteCool_Click(object sender, System.EventArgs e)
		{
			try
			{
				string strMsg="Cool with current TEMP";
				HandleCommandsOfAC(CONST.CONST_AC_OPERATION_TYPE_COOL,strMsg);
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
		}
		private void btnExecuteHeat_Click(object sender, System.EventArgs e)
		{
			try
			{
				string strMsg="Heat with current TEMP";
				HandleCommandsOfAC(CONST.CONST_AC_OPERATION_TYPE_HEAT,strMsg);
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
		}
		private void btnAllACOff_Click(object sender, System.EventArgs e)
		{
			try
			{
				string strMsg="All AC off";
				HandleCommandsOfAC(CONST.CONST_AC_OPERATION_TYPE_ALL_OFF,strMsg);
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
		}
		private void cboCooTemp_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Any change to a temperature or floor choice clears the last AC result, so it does
			// not look as if it applies to the new settings.
			lblResultOfAC.Text="";
		}
		private void cboHeatTemp_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			lblResultOfAC.Text="";
		}
		private void cboFloorOfHVAC_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			lblResultOfAC.Text="";
		}
		private void timeCurDateTime_Tick(object sender, System.EventArgs e)
		{
			try
			{
				// The clock shows the time of day, then the month text, day and year. For example,
				// "14:05:09.1234567  " + month + " 9,2024". TimeSpan.ToString adds the fractional
				// seconds whenever they are not zero.
				DateTime oToday=System.DateTime.Now;
				string strMonthNote=pblFunction.pblGetMonthNote(oToday.Month);
				string strDisplay;
				strDisplay=oToday.TimeOfDay.ToString() + "  " + strMonthNote + ' ' + oToday.Day + ',' + oToday.Year;
				this.lblCurDateTime.Text = strDisplay;
				// Refresh repaints the label right away instead of waiting for the next paint
				// cycle.
				lblCurDateTime.Refresh();
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
		}
		private void btnSource1_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The button's caption is used as the source name, and it is looked up to get the
				// source ID.
				HandleMusicSourceControl(btnSource1.Text);
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
		}
		/// <summary>
		/// Powers the current zone on and then selects the chosen source, as two commands with a
		/// short delay between them. The source command is sent only if the power-on command
		/// succeeded.
		/// </summary>
		private void HandleMusicSourceControl(string strSourceName)
		{
			bool blnRunOK=false;
			string strMsg;
			byte byteSourceID=0;
			try
			{
				byteSourceID=GetMusicSourceID(strSourceName);
				// An ID of 0 means the name was not found. The return still runs the finally
				// block, and because blnRunOK is still false, the label shows "Sorry!Failed!".
				if(byteSourceID<=0)
					return;
				lblResultOfMusic.ForeColor= System.Drawing.Color.Gray;
				lblResultOfMusic.Text="Executing,please wait...";
				blnRunOK= pblVariable.goUDP.MusicControl(mbyteSubnetIDOfMusic,mbyteDeviceIDOfMusic,mbyteZoneIDOfMusic,
					CONST.CONST_MUSIC_CMD_TYPE_POWER_ON,byteSourceID,0,false,false);
				if(blnRunOK)
				{
					// The pause of CONST_MIN_DELAY_MILLISECONDS separates the power-on command
					// from the source command.
					pblFunction.pblDelay(CONST.CONST_MIN_DELAY_MILLISECONDS);
					blnRunOK= pblVariable.goUDP.MusicControl(mbyteSubnetIDOfMusic,mbyteDeviceIDOfMusic,mbyteZoneIDOfMusic,
						CONST.CONST_MUSIC_CMD_TYPE_SOURCE,byteSourceID,0,false,false);
				}
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
			finally 
			{
				// Only a full success updates the shared state. It sets the album-reload flag,
				// shows the source name, and stores its ID in pblVariable.gbyteSourceIDOfMusic,
				// where other code can read it.
				if(blnRunOK)
				{
					pblVariable.gblnNeedReadMusicAblum=true;
					strMsg="Executed";
					lblResultOfMusic.ForeColor= System.Drawing.Color.Gray;
					lblCurSource.Text=strSourceName;
					pblVariable.gbyteSourceIDOfMusic=byteSourceID;
				}
				else
				{
					strMsg="Sorry!Failed!";
					lblResultOfMusic.ForeColor= System.Drawing.Color.Red;
				}
				lblResultOfMusic.Text=strMsg;
			}
		}
		private void btnSource2_Click(object sender, System.EventArgs e)
		{
			try
			{
				HandleMusicSourceControl(btnSource2.Text);
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
		}
		private void btnSource3_Click(object sender, System.EventArgs e)
		{
			try
			{
				HandleMusicSourceControl(btnSource3.Text);
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
		}
		private void btnSource4_Click(object sender, System.EventArgs e)
		{
			try
			{
				HandleMusicSourceControl(btnSource4.Text);
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
		}
		private void btnPREVSong_Click(object sender, System.EventArgs e)
		{
			bool blnRunOK=false;
			string strMsg;
			try
			{
				// Source ID 0 goes with track commands; MusicControl receives it as the source
				// argument.
				byte byteSourceID=0;
				lblResultOfMusic.ForeColor= System.Drawing.Color.Gray;
				lblResultOfMusic.Text="Executing,please wait...";
				blnRunOK= pblVariable.goUDP.MusicControl(mbyteSubnetIDOfMusic,mbyteDeviceIDOfMusic,mbyteZoneIDOfMusic,
					CONST.CONST_MUSIC_CMD_TYPE_PREV_SONG,byteSourceID,0,false,false);
				// The album-reload flag is set after the send, whatever its result, but it is not
				// set if MusicControl throws.
				pblVariable.gblnNeedReadMusicAblum=true;
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
			finally 
			{
				// The result label is updated in finally, so a thrown exception shows both the
				// message box and "Sorry!Failed!" in red.
				if(blnRunOK)
				{
					strMsg="Executed";
					lblResultOfMusic.ForeColor= System.Drawing.Color.Gray;
				}
				else
				{
					strMsg="Sorry!Failed!";
					lblResultOfMusic.ForeColor= System.Drawing.Color.Red;
				}
				lblResultOfMusic.Text=strMsg;
			}
		}
		private void btnNextSong_Click(object sender, System.EventArgs e)
		{
			bool blnRunOK=false;
			string strMsg;
			try
			{
				byte byteSourceID=0;
				lblResultOfMusic.ForeColor= System.Drawing.Color.Gray;
				lblResultOfMusic.Text="Executing,please wait...";
				blnRunOK= pblVariable.goUDP.MusicControl(mbyteSubnetIDOfMusic,mbyteDeviceIDOfMusic,mbyteZoneIDOfMusic,
					CONST.CONST_MUSIC_CMD_TYPE_NEXT_SONG,byteSourceID,0,false,false);
				pblVariable.gblnNeedReadMusicAblum=true;
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
			finally 
			{
				if(blnRunOK)
				{
					strMsg="Executed";
					lblResultOfMusic.ForeColor= System.Drawing.Color.Gray;
				}
				else
				{
					strMsg="Sorry!Failed!";
					lblResultOfMusic.ForeColor= System.Drawing.Color.Red;
				}
				lblResultOfMusic.Text=strMsg;
			}
		}
		private void btnPlayPause_Click(object sender, System.EventArgs e)
		{
			bool blnRunOK=false;
			string strMsg;
			try
			{
				byte byteSourceID=0;
				lblResultOfMusic.ForeColor= System.Drawing.Color.Gray;
				lblResultOfMusic.Text="Executing,please wait...";
				blnRunOK= pblVariable.goUDP.MusicControl(mbyteSubnetIDOfMusic,mbyteDeviceIDOfMusic,mbyteZoneIDOfMusic,
					CONST.CONST_MUSIC_CMD_TYPE_PLAY_PAUSE,byteSourceID,0,false,false);
				pblVariable.gblnNeedReadMusicAblum=true;
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
			finally 
			{
				if(blnRunOK)
				{
					strMsg="Executed";
					lblResultOfMusic.ForeColor= System.Drawing.Color.Gray;
				}
				else
				{
					strMsg="Sorry!Failed!";
					lblResultOfMusic.ForeColor= System.Drawing.Color.Red;
				}
				lblResultOfMusic.Text=strMsg;
			}
		}
		/// <summary>
		/// Turns a percentage into a device volume value on a reversed 0 to 79 scale, where 0
		/// percent gives 79 and 100 percent gives 0. For values in between, the result is 79 -
		/// (percent * 79 / 100) - 1, using integer division. For example, 50 gives 3950/100 = 39,
		/// then 79 - 39 - 1 = 39. Also, 1 gives 78 and 99 gives 0.
		/// </summary>
		private byte GetVOLValue(byte byteVOLPercent)
		{
			byte byteVOLValue=79;
			try
			{
				if(byteVOLPercent==0)
					byteVOLValue=79;
				else if(byteVOLPercent==100)
					byteVOLValue=0;
				else
				{
					// The product is at most 99 * 79 = 7821, so it fits in an int before the
					// division. The result is never below 0, so the cast to byte does not wrap.
					int intValue= byteVOLPercent * 79;
					intValue=intValue/100;
					byteVOLValue=(byte)(79-intValue-1);
				}
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
			return byteVOLValue;
		}
		/// <summary>
		/// Sends one volume command for the current zone. The volume label is updated only on
		/// success, and a failed send leaves the result label blank and shows no message.
		/// </summary>
		private void HandleMusicVOLControl(byte byteVOLPercent)
		{
			bool blnRunOK=false;
			try
			{
				lblResultOfMusic.Text=null;
				byte byteSourceID=0;
				byte byteVOLValue=GetVOLValue(byteVOLPercent);
				blnRunOK= pblVariable.goUDP.MusicControl(mbyteSubnetIDOfMusic,mbyteDeviceIDOfMusic,mbyteZoneIDOfMusic,
					CONST.CONST_MUSIC_CMD_TYPE_VOL_CONTROL,byteSourceID,byteVOLValue,false,false);
				if(blnRunOK)
					lblVOL.Text=byteVOLPercent.ToString() + " %";
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
		}

		private void cboZoneInMusic_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The zone ID comes from the combo box text. It is stored both in the form field used
			// by later commands and in the shared pblVariable.gbyteCurZoneIDOfMusic.
			mbyteZoneIDOfMusic= GetMusicZoneID(cboZoneInMusic.Text);
			pblVariable.gbyteCurZoneIDOfMusic=mbyteZoneIDOfMusic;
			// Both the album and the zone-power flags are raised, because a new zone has its own
			// status. This handler has no try/catch, so an exception from the lookup is not caught
			// here.
			pblVariable.gblnNeedReadMusicAblum=true;
			pblVariable.gblnNeedReadMusicZonePower=true;
		}
		private void btnVOLMinus_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The volume scrollbar is inverted in the same way as the light level: the level
				// is 100 minus its value. For example, a value of 30 shows 70 and becomes 69 after
				// one press.
				byte byteValue=(byte)(scrVOL.Value);
				byteValue=(byte)(100-byteValue);
				if(byteValue>0)
					byteValue--;
				else
					HandleMusicVOLControl(byteValue);
				scrVOL.Value=100-byteValue;
				lblVOL.Text=byteValue.ToString() + "%";
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
		}
		private void btnVOLPlus_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The level goes up by one until it reaches 100. The value written back to the
				// scrollbar stays in the range 0 to 100.
				byte byteValue=(byte)(scrVOL.Value);
				byteValue=(byte)(100-byteValue);
				if(byteValue<100)
					byteValue++;
				else
					HandleMusicVOLControl(byteValue);
				scrVOL.Value=100-byteValue;
				lblVOL.Text=byteValue.ToString() + "%";
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
		}
		private void btnMusicZoneOff_Click(object sender, System.EventArgs e)
		{
			bool blnRunOK=false;
			string strMsg;
			try
			{
				lblResultOfMusic.ForeColor= System.Drawing.Color.Gray;
				lblResultOfMusic.Text="Executing,please wait...";
				// Source and volume are 0 for power-off. On success, the zone power label is set
				// to "OFF" right away, without waiting for a status read.
				blnRunOK= pblVariable.goUDP.MusicControl(mbyteSubnetIDOfMusic,mbyteDeviceIDOfMusic,mbyteZoneIDOfMusic,
					CONST.CONST_MUSIC_CMD_TYPE_POWER_OFF,0,0,false,false);
				pblVariable.gblnNeedReadMusicAblum=true;
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
			finally 
			{
				if(blnRunOK)
				{
					strMsg="Executed";
					lblResultOfMusic.ForeColor= System.Drawing.Color.Gray;
					lblZonePower.Text="OFF";
				}
				else
				{
					strMsg="Sorry!Failed!";
					lblResultOfMusic.ForeColor= System.Drawing.Color.Red;
				}
				lblResultOfMusic.Text=strMsg;
			}
		}
		private void btnMusicAllOff_Click(object sender, System.EventArgs e)
		{
			bool blnRunOK=false;
			string strMsg=null;
			try
			{
				lblResultOfMusic.ForeColor= System.Drawing.Color.Gray;
				lblResultOfMusic.Text="Executing,please wait...";
				// Zone 0 is passed instead of the selected zone, and the command type is the
				// all-off type. On success, the stored source ID is reset to 0.
				blnRunOK= pblVariable.goUDP.MusicControl(mbyteSubnetIDOfMusic,mbyteDeviceIDOfMusic,0,
					CONST.CONST_MUSIC_CMD_TYPE_ALL_OFF,0,0,false,false);
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
			finally 
			{
				if(blnRunOK)
				{
					strMsg="Executed";
					lblZonePower.Text="OFF";
					pblVariable.gbyteSourceIDOfMusic=0;
				}
				else
				{
					strMsg="Sorry!Failed!";
					lblResultOfMusic.ForeColor= System.Drawing.Color.Red;
				}
				lblResultOfMusic.Text=strMsg;
			}
		}
		/// <summary>
		/// Clears the seven music status labels, such as zone power, source, play state and track
		/// details, so they show nothing until they are filled in again.
		/// </summary>
		private void ClearCtrlsOfMusic()
		{
			try
			{
				lblZonePower.Text=null;
				lblCurSource.Text=null;
				lblPlayStatus.Text=null;
				lblTrackNo.Text=null;
				lblSongName.Text=null;
				lblSinger.Text=null;
				lblAlbum.Text=null;
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
		}

		#endregion // Form Methods

		#region Data Methods
		private void LoadSecurityModeFromDB()
		{
			SQLiteDataReader oReader;
			try
			{
                // The list is cleared before reloading, so a second call does not add duplicate
                // modes. If the list is null, it is not created here, and the first Add throws,
                // which the catch reports.
                if (marrayListSecurityMode != null)
				    marrayListSecurityMode.Clear();
				// The rows come back in SequenceNo order, which is the order the modes appear
				// across the pages and slots.
				string strCmd="select SecurityID,ModeName,NormalIconName,SelectedlIconName,NeedPasswordToExecute from security_mode_alarm order by SequenceNo";
				SQLiteCommand oCmd= new SQLiteCommand(strCmd,pblVariable.goSqlite.GetSqlConnection());
				oReader=oCmd.ExecuteReader();
				while(oReader.Read())
				{
					pblVariable.StructSecurity oSecurity= new pblVariable.StructSecurity();
					oSecurity.ID= byte.Parse(oReader.GetValue(0).ToString());
					oSecurity.Name= oReader.GetValue(1).ToString();
					oSecurity.IconNormalName= oReader.GetValue(2).ToString();
					oSecurity.IconSelectedName= oReader.GetValue(3).ToString();
					// Only the value 1 in NeedPasswordToExecute counts as true. Any other number
					// is false, and text that is not a number throws.
					oSecurity.NeedPassword= (int.Parse(oReader.GetValue(4).ToString())==1 ? true : false);
					marrayListSecurityMode.Add(oSecurity);
				}
				oReader.Close();
				// The total page count is the item count divided by the page size, rounded up. For
				// example, if the page size were 6, then 13 modes give 13/6 = 2 with a remainder
				// of 1, which makes 3 pages. With no rows, the count is 0 pages.
				mintTotalPagesOfSecurity=this.marrayListSecurityMode.Count / CONST.CONST_MAX_SECURITY_MODE_EACH_PAGE;
				if( (this.marrayListSecurityMode.Count % CONST.CONST_MAX_SECURITY_MODE_EACH_PAGE)>0 )
					mintTotalPagesOfSecurity++;
				// The page arrows and page label are shown only when there is more than one page.
				if(mintTotalPagesOfSecurity > 1)
				{
					this.picPrevPageOfSecurity.Visible=true;
					this.picNextPageOfSecurity.Visible=true;
					this.lblCuPageOfSecurity.Visible=true;
				}
				else
				{
					this.picPrevPageOfSecurity.Visible=false;
					this.picNextPageOfSecurity.Visible=false;
					this.lblCuPageOfSecurity.Visible=false;
				}
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
		}
		private void LoadSecurityPassword()
		{
			SQLiteDataReader oReader;
			try
			{
				// Only the first row is read. If the table is empty, mstrSecurityPassword is set
				// to null and the user is warned.
				string strCmd="select password from security_password";
				SQLiteCommand oCmd= new SQLiteCommand(strCmd,pblVariable.goSqlite.GetSqlConnection());
				oReader=oCmd.ExecuteReader();
				if(oReader.Read())
					this.mstrSecurityPassword= oReader.GetValue(0).ToString();
				else
				{
					mstrSecurityPassword=null;
					string strMsg="Security Passwod Missing!Check Configuration!";
					MessageBox.Show(strMsg);
				}
				oReader.Close();
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
		}
		#endregion //Data Methods

		#region Device Methods
		/// <summary>
		/// Draws one page of security modes into the six fixed slots. All slots are hidden first,
		/// so slots left unused on a short last page stay hidden.
		/// </summary>
		private void ShowSecurity(int intCurPageNo)
		{
			try
			{
				SetVisibleOfSecurity(false);
				int i;
				// The range is from (page - 1) * size to page * size - 1, cut off at the last
				// index. For example, with size 6, 8 modes and page 2, the range is 6 to 11, cut
				// to 7, so only slots 1 and 2 are filled.
				int intStart= (intCurPageNo-1)*CONST.CONST_MAX_SECURITY_MODE_EACH_PAGE;
				int intEnd= intCurPageNo*CONST.CONST_MAX_SECURITY_MODE_EACH_PAGE-1;
				if(intEnd>(marrayListSecurityMode.Count-1))
					intEnd=marrayListSecurityMode.Count-1;
				int intIndex=1;
				for(i=intStart;i<=intEnd;i++)
				{
					pblVariable.StructSecurity oSecurity=(pblVariable.StructSecurity)marrayListSecurityMode[i];
					PictureBox picBox;
					Label lblName;
					Label lblID;
					switch(intIndex)
					{
						case 1:
							picBox=picSecurity1;
							lblName=lblSecurity1;
							lblID=lblSecurity1ID;
							break;
						case 2:
							picBox=picSecurity2;
							lblName=lblSecurity2;
							lblID=lblSecurity2ID;
							break;
						case 3:
							picBox=picSecurity3;
							lblName=lblSecurity3;
							lblID=lblSecurity3ID;
							break;
						case 4:
							picBox=picSecurity4;
							lblName=lblSecurity4;
							lblID=lblSecurity4ID;
							break;
						case 5:
							picBox=picSecurity5;
							lblName=lblSecurity5;
							lblID=lblSecurity5ID;
							break;
						case 6:
							picBox=picSecurity6;
							lblName=lblSecurity6;
							lblID=lblSecurity6ID;
							break;
						// If the page size is larger than six, later items have no slot. The
						// method then returns early, and the page number and page label are not
						// updated.
						default:
							return;
					}
					string strImagePath= pblVariable.gstrRootPathOfIcon;
					// The mode that matches mintCurSecurityModeID gets its selected icon, and its
					// slot number is stored in mintCurSecurityModeNo. If that mode is not on this
					// page, the stored slot number keeps its old value.
					if(mintCurSecurityModeID==oSecurity.ID)
					{
						strImagePath+= oSecurity.IconSelectedName;
						mintCurSecurityModeNo=intIndex;
					}
					else
						strImagePath+= oSecurity.IconNormalName;
					pblSysFunction.pblpicSetImage(picBox,new Bitmap(strImagePath));
					picBox.Visible=true;
					lblName.Text=oSecurity.Name;
					lblName.Visible=true;
					// The slot's ID label keeps the mode's ID as text, which links each slot back
					// to its entry in the list.
					lblID.Text= oSecurity.ID.ToString();
					intIndex++;
				}
				mintCurPageNoOfSecurity=intCurPageNo;
				lblCuPageOfSecurity.Text="(Page:" + intCurPageNo.ToString() + " of " + mintTotalPagesOfSecurity.ToString() + ")";
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
		}
		/// <summary>
		/// Shows or hides the six security pictures and name labels together. The ID labels are not
		/// changed here.
		/// </summary>
		private void SetVisibleOfSecurity(bool blnVisible)
		{
			this.picSecurity1.Visible=blnVisible;
			this.picSecurity2.Visible=blnVisible;
			this.picSecurity3.Visible=blnVisible;
			this.picSecurity4.Visible=blnVisible;
			this.picSecurity5.Visible=blnVisible;
			this.picSecurity6.Visible=blnVisible;
			this.lblSecurity1.Visible=blnVisible;
			this.lblSecurity2.Visible=blnVisible;
			this.lblSecurity3.Visible=blnVisible;
			this.lblSecurity4.Visible=blnVisible;
			this.lblSecurity5.Visible=blnVisible;
			this.lblSecurity6.Visible=blnVisible;
		}
		#endregion //Device Methods
	}
}
