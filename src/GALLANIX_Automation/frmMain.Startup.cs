/*
 * Starts the main touch-panel form and runs its whole startup and shutdown. frmMain_Load finds the
 * local IP, opens the UDP socket, sets paths, connects to the SQLite store and styles the
 * controls. It then loads each subsystem's settings from the database, starts camera and
 * music-status background threads and checks registration, closing the application if any step
 * fails. HandleLightCMD and HandleCommandsOfAC read device addresses for the chosen floor and send
 * UDP commands row by row, writing the outcome to a result label. Background code reports music
 * status through UpdateUIByInvoke, which stores a value in a field and runs a small update method
 * on the UI thread; shutdown sets the shared close flag and restores the task bar and cursor
 * hidden at startup.
 */
using System;
using System.Drawing;
using Finisar.SQLite;
using System.Threading;

namespace GALLANIX_Automation
{
	public partial class frmMain : System.Windows.Forms.Form
	{
        #region "private function"
        /// <summary>
        /// Entry point: runs the message loop with a single frmMain, whose Load handler does all of
        /// the startup work below.
        /// </summary>
        static void Main()
        {
            System.Windows.Forms.Application.Run(new frmMain());
        }

        /// <summary>
        /// Closes the form first, which raises frmMain_Closing so the task bar and cursor come
        /// back, and only then ends the message loop.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            this.Close();

            System.Windows.Forms.Application.Exit();
        }

        /// <summary>
        /// Fills the global path variables that InitCtrls and the image handlers build icon file
        /// names from, so it must run before InitCtrls. On the emulator icons are read straight
        /// from the root path; otherwise they are read from the icons/ subfolder under it.
        /// </summary>
        private void InitVariable()
        {                  
            try
            {
                //初始化程序变量
                pblVariable.gstrRootPath = pblFunction.pblGetRootPath();

                string strRootPath = pblVariable.gstrRootPath;

                if (!pblVariable.gblnRunOnEmulator)
                    strRootPath += "icons/";

                pblVariable.gstrRootPathOfIcon = strRootPath;
            }
            catch (Exception ex)
            {
                // On any error the message is shown and gstrRootPathOfIcon keeps whatever value it
                // had before.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Sets the black theme, fixed ranges and starting values, and loads every arrow and music
        /// button image from the icon folder. Each image comes from new Bitmap on a file path, so a
        /// missing file throws; the catch shows the message and every control after that point in
        /// the method keeps its designer defaults.
        /// </summary>
        private void InitCtrls()
        {
            try
            {
                this.lblVersion.Text = "V1.6";
                this.panBlank.Visible = false;          
                this.panReg.Visible = false;

                this.lblTitle.BackColor = Color.Black;
                this.panLight.BackColor = Color.Black;
                this.panHVAC.BackColor = Color.Black;
                this.panMusic.BackColor = Color.Black;
                this.panSecurity.BackColor = Color.Black;
                this.panPassword.BackColor = Color.Black;
                this.panShade.BackColor = Color.Black;
                this.panReg.BackColor = Color.Black;
                this.panBlank.BackColor = Color.Black;
                this.panCamera.BackColor = Color.Black;
                this.picCamera1.BackColor = Color.Black;

                this.picCamera1.Left = 1;
                this.picCamera1.Top = 1;
                this.picCamera2.BackColor = Color.Black;
                this.picCamera2.Left = 1;
                this.picCamera2.Top = 1;
                this.panService.BackColor = Color.Black;
                this.panPumps.BackColor = Color.Black;
                

                this.lblResultOfLight.Text = "";
                // The light slider is limited to 0..100 and starts at 100.
                this.scrollbarLight.Minimum = 0;
                this.scrollbarLight.Maximum = 100;
                this.scrollbarLight.SmallChange = 0;
                this.scrollbarLight.LargeChange = 0;
                this.scrollbarLight.Value = 100;
                this.lblLevel.Text = "0%";


                // Read once after InitVariable has set it; every file name below is this folder
                // plus a fixed name.
                string strRootOfIcon = pblVariable.gstrRootPathOfIcon;
                
                string strIcon;
                // light
                strIcon = strRootOfIcon + "left.jpg";
                // Each picture box gets its own Bitmap loaded from the file; the same left.jpg and
                // right.jpg names serve the floor, zone, page, camera and temperature arrows.
                this.picPreviousFloorInLight.Image = new Bitmap(strIcon);
                this.picPreviousFloorInAC.Image = new Bitmap(strIcon);
                this.picPreviousZoneInMusic.Image = new Bitmap(strIcon);
                
                this.picPREVPageOfMacro.Image = new Bitmap(strIcon);
                this.picPREVCamera.Image = new Bitmap(strIcon);

                strIcon = strRootOfIcon + "right.jpg";
                this.picNextFloorInLight.Image = new Bitmap(strIcon);
                this.picNextFloorInAC.Image = new Bitmap(strIcon);
                this.picNextZoneInMusic.Image = new Bitmap(strIcon);
                this.picNextPageOfMacro.Image = new Bitmap(strIcon);
                this.picNextCamera.Image = new Bitmap(strIcon);

                strIcon = strRootOfIcon + "left.jpg";
                this.picPreviousPageOfSource.Image = new Bitmap(strIcon);
                this.picCoolDown.Image = new Bitmap(strIcon);
                this.picHeatDown.Image = new Bitmap(strIcon);
                this.picPreviousPageInSystem.Image = new Bitmap(strIcon);                

                strIcon = strRootOfIcon + "right.jpg";
                this.picNextPageOfSource.Image = new Bitmap(strIcon);
                this.picCoolUp.Image = new Bitmap(strIcon);
                this.picHeatUp.Image = new Bitmap(strIcon);
                this.picNextPageInSystem.Image = new Bitmap(strIcon);

                // time 
                //读取当前时间
                this.timeCurDateTime.Interval = CONST.CONST_INTERVAL_OF_CURRENT_DATE_TIME;
                // The clock timer is enabled here, inside frmMain_Load, so it cannot tick until
                // Load returns and the rest of the form is set up.
                this.timeCurDateTime.Enabled = true;

                //music
                this.scrVOL.Maximum = 100;
                // The volume slider runs 0..100 and starts at 50, so the label first reads "50 %".
                this.scrVOL.Minimum = 0;
                this.scrVOL.Value = 50;
                this.lblVOL.Text = this.scrVOL.Value + " %";

                this.lblResultOfMusic.Text = null;

                strIcon = strRootOfIcon + "previous_song.jpg";
                this.picPREVSong.Image = new Bitmap(strIcon);

                strIcon = strRootOfIcon + "next_song.jpg";
                this.picNextSong.Image = new Bitmap(strIcon);

                strIcon = strRootOfIcon + "play_pause.jpg";
                this.picPlayPause.Image = new Bitmap(strIcon);

                strIcon = strRootOfIcon + "music_off.jpg";
                this.picMusicPowerOff.Image = new Bitmap(strIcon);

                //security
                strIcon = strRootOfIcon + "right.jpg";
                this.picNextPageOfSecurity.Image = new Bitmap(strIcon);
                strIcon = strRootOfIcon + "left.jpg";
                this.picPrevPageOfSecurity.Image = new Bitmap(strIcon);
                this.panSecurityConfirm.BackColor = Color.Black;
                // The security confirm panel starts hidden.
                this.panSecurityConfirm.Visible = false;

                //shade
                InitShade();
                // InitShade has already run just above; frmMain_Load calls it again later in
                // startup.
                strIcon = strRootOfIcon + "left.jpg";
                this.picPREVFloorInShade.Image = new Bitmap(strIcon);
                strIcon = strRootOfIcon + "right.jpg";
                this.picNextFloorInShade.Image = new Bitmap(strIcon);

                //camera
                this.panFullScreenCamera.Left = 0;
                // The full-screen camera panel covers the screen size constants from 0,0 and
                // starts hidden; the picture box inside is then matched to the panel's size.
                this.panFullScreenCamera.Top = 0;
                this.panFullScreenCamera.Width = CONST.CONST_SCREEN_WIDTH;
                this.panFullScreenCamera.Height = CONST.CONST_SCREEN_HEIGHT;
                this.panFullScreenCamera.Visible = false;
                this.panFullScreenCamera.BackColor = Color.Black;
                this.picFullScreenCamera.Width = this.panFullScreenCamera.Width;
                this.picFullScreenCamera.Height = this.panFullScreenCamera.Height;
                this.picFullScreenCamera.Left = 0;
                this.picFullScreenCamera.Top = 0;

                strIcon = strRootOfIcon + "left.jpg";
                this.picPREVService.Image = new Bitmap(strIcon);
                strIcon = strRootOfIcon + "right.jpg";
                this.picNextService.Image = new Bitmap(strIcon);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Shows or hides the window whose class is HHTaskBar, using ShowWindow with 1 (show) or 0
        /// (hide) and enabling or disabling it to match. When hiding, the form is stretched to the
        /// full primary screen height to cover the space the bar used. Errors are shown in a
        /// message box.
        /// </summary>
        private void ShowHideTaskBar(bool blnShowTaskbar)
        {
            try
            {
                int iHandle = FindWindow("HHTaskBar", "");

                int iShow;
                bool bShow;

                if (blnShowTaskbar)
                {
                    iShow = 1;
                    bShow = true;
                }
                else
                {
                    iShow = 0;
                    bShow = false;
                }

                ShowWindow(iHandle, iShow);
                EnableWindow(iHandle, bShow);

                // Height is only changed when hiding; showing the bar again leaves the form at its
                // full height.
                if (!blnShowTaskbar)
                    this.Height = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Sets the shared close flag, then pumps messages through 100 one-millisecond sleeps, at
        /// least about 100 ms in all. During that wait, pending UI work such as Invoke calls from
        /// the background threads can complete after the flag is set. Clearing the two thread
        /// fields only drops the form's references to them.
        /// </summary>
        private void ClosingApp()
        {
            try
            {
                if (moThreadOfCamera != null)
                    moThreadOfCamera = null;

                if (moThreadForReadMusicStatus != null)
                    moThreadForReadMusicStatus = null;


                pblVariable.gblnIsCloseApp = true;

                //等待线程完成所有进程，以免bus error.
                for (int i = 0; i < 100; i++)
                {
                    Thread.Sleep(1);
                    System.Windows.Forms.Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region "Event"
        /// <summary>
        /// Runs whenever the form closes, by any route. It sets the close flag first and drops the
        /// thread references, then undoes the startup changes by showing the task bar and the
        /// cursor that frmMain_Load hid.
        /// </summary>
        private void frmMain_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
            try
            {
                pblVariable.gblnIsCloseApp = true;

                if (moThreadOfCamera != null)
                    moThreadOfCamera = null;

                if (moThreadForReadMusicStatus != null)
                    moThreadForReadMusicStatus = null;

                ShowHideTaskBar(true);
                System.Windows.Forms.Cursor.Show();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
		}

        /// <summary>
        /// Press and release handlers for the arrow buttons swap between the plain image and its
        /// _selected variant via pblSysFunction.pblpicSetImage. Each MouseDown here has a MouseUp
        /// that puts the plain image back, so the two must stay paired or a button stays
        /// highlighted.
        /// </summary>
        private void picNextPageOfMacro_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                string strIcon = pblSysFunction.pblGetIconRooPath() + "right_selected.jpg";
                pblSysFunction.pblpicSetImage(this.picNextPageOfMacro, new Bitmap(strIcon));
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void picNextPageOfMacro_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                string strIcon = pblSysFunction.pblGetIconRooPath() + "right.jpg";
                pblSysFunction.pblpicSetImage(this.picNextPageOfMacro, new Bitmap(strIcon));
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Puts the plain left arrow back on release of the macro previous-page button.
        /// </summary>
        private void picPREVPageOfMacro_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                string strIcon = pblSysFunction.pblGetIconRooPath() + "left.jpg";
                pblSysFunction.pblpicSetImage(this.picPREVPageOfMacro, new Bitmap(strIcon));
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void picPREVPageOfMacro_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                string strIcon = pblSysFunction.pblGetIconRooPath() + "left_selected.jpg";
                pblSysFunction.pblpicSetImage(this.picPREVPageOfMacro, new Bitmap(strIcon));
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same press and release swap for the system list's previous-page arrow.
        /// </summary>
        private void picPreviousPageInSystem_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                string strIcon = pblSysFunction.pblGetIconRooPath() + "left_selected.jpg";
                pblSysFunction.pblpicSetImage(this.picPreviousPageInSystem, new Bitmap(strIcon));
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void picPreviousPageInSystem_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                string strIcon = pblSysFunction.pblGetIconRooPath() + "left.jpg";
                pblSysFunction.pblpicSetImage(this.picPreviousPageInSystem, new Bitmap(strIcon));
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same press and release swap for the system list's next-page arrow, using the right-hand
        /// images.
        /// </summary>
        private void picNextPageInSystem_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                string strIcon = pblSysFunction.pblGetIconRooPath() + "right_selected.jpg";
                pblSysFunction.pblpicSetImage(this.picNextPageInSystem, new Bitmap(strIcon));
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void picNextPageInSystem_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                string strIcon = pblSysFunction.pblGetIconRooPath() + "right.jpg";
                pblSysFunction.pblpicSetImage(this.picNextPageInSystem, new Bitmap(strIcon));
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void picLighting_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                string strPicPath = pblSysFunction.pblGetIconRooPath();

                String strPic = strPicPath + "lights_button_selected.jpg";
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Sets every light channel on the selected floor to the 100 percent level; the name
        /// argument goes to HandleLightCMD unchanged.
        /// </summary>
        private void btnLightAllOn_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.HandleLightCMD(CONST.CONST_LIGHT_LEVEL_TYPE_ID_100_PERCENT, "100%");
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        #region "Common"
        /// <summary>
        /// Sends one single-channel command per row of light_channels for the floor in
        /// cboFloorOfLight, in SequenceNo order, all at level byteLevel. It stops at the first
        /// failed send or when mblnIsCancelExcute is set, and returns true only if the last send
        /// attempted succeeded. The result label is set in finally, so it is updated even after an
        /// exception.
        /// </summary>
        private bool HandleLightCMD(byte byteLevel, string strOPName)
        {
            bool blnExecuted = false;

            bool blnSent = false;
            bool blnConfigReady = false;
            SQLiteDataReader oReader = null;

            try
            {
                int intFloorID = GetFloorID(this.cboFloorOfLight.Text);
          
                // Refresh repaints the label at once, because the sends below run on the UI thread
                // and would hold back painting until the loop ends.
                this.lblResultOfLight.Text = "Executing,please wait...";
                this.lblResultOfLight.ForeColor = Color.Gray;
                this.lblResultOfLight.Refresh();
               
                string strSQL = "select SubnetID,DeviceID,ChannelNo,DelayMillisecondAfterSend,CanDim from light_channels where FloorOrAreaID=" + intFloorID.ToString() + " order by SequenceNo";

                oReader = new SQLiteCommand(strSQL, pblVariable.goSqlite.GetSqlConnection()).ExecuteReader();

                while (oReader.Read())
                {
                    // blnConfigReady records that the floor has at least one row; it is set before
                    // the cancel check, so a cancel still counts as configured.
                    if (!blnConfigReady)
                        blnConfigReady = true;

                    if (mblnIsCancelExcute)
                        break;

                    // Values are read as text and parsed with byte.Parse, so a NULL (empty text)
                    // or a number above 255 throws and ends the loop in the catch.
                    byte bytDestinationSubnetID = byte.Parse(oReader.GetValue(0).ToString());

                    byte bytDestinationDeviceID = byte.Parse(oReader.GetValue(1).ToString());

                    byte bytOPCode = CONST.CONST_CMD_TYPE_SINGLE_CH;

                    byte bytParam0 = byte.Parse(oReader.GetValue(2).ToString());

                    byte bytParam1 = byteLevel;

                    int intDelay = int.Parse(oReader.GetValue(3).ToString());
                    // A stored delay below CONST_MIN_DELAY_MILLISECONDS is raised to it before
                    // being passed to the send.
                    if (intDelay < CONST.CONST_MIN_DELAY_MILLISECONDS)
                        intDelay = CONST.CONST_MIN_DELAY_MILLISECONDS;

                    int intCanDim = int.Parse(oReader.GetValue(4).ToString());
                    // Channels whose CanDim is not 1 get 0 for any level strictly between 0 and
                    // 100. For example, a request for 50 on a row with CanDim 0 sends 0, while
                    // levels of 0 or 100 pass through unchanged.
                    if (intCanDim != 1 && byteLevel > 0 && byteLevel < 100)
                        bytParam1 = 0;

                    ushort ushRemark = 0;

                    // blnSent holds only the latest result; breaking on false keeps that false as
                    // the method's return value.
                    blnSent = pblVariable.goUDP.SendCommand(bytDestinationSubnetID, bytDestinationDeviceID, bytOPCode, bytParam0, bytParam1, ushRemark, intDelay, false, false);

                    if (!blnSent)
                        break;
                }

                oReader.Close();
               
                // With no rows blnSent stays false. A cancel on the first row also leaves it
                // false, so the label then reads "Sorry!Failed!" rather than the configuration
                // message.
                blnExecuted = blnSent;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

            finally
            {
                // Closes the reader when the try ended before its own Close, such as when a parse
                // threw.
                if (oReader != null && !oReader.IsClosed)
                    oReader.Close();

                string strErr;
                
                // No rows gives the configuration message; "Executed" keeps the gray set at the
                // start, and only the two failure texts switch to red.
                if (!blnConfigReady)
                {
                    strErr = "OOps! Check Configuration!";
                    this.lblResultOfLight.ForeColor = Color.Red;
                }
                else if (blnExecuted)
                    strErr = "Executed";
                else {
                    strErr = "Sorry!Failed!";
                    this.lblResultOfLight.ForeColor = Color.Red;
                }

                this.lblResultOfLight.Text = strErr;
                this.lblResultOfLight.Refresh();
            }

            return blnExecuted;

        }

        /// <summary>
        /// Sends HVAC panel commands to each DLP address row for the floor in cboFloorOfHVAC, in
        /// SequenceNo order. ALL_OFF sends one on/off command with 0, while COOL and HEAT each send
        /// three: on, the mode, and the set point from cboCooTemp or cboHeatTemp. intErr collects
        /// the outcome that the finally turns into label text, and the method returns true only
        /// when at least one row was processed without an abort.
        /// </summary>
        private bool HandleCommandsOfAC(byte byteOPType, string strOPName)
        {
            bool blnExecuted = false;

            bool blnSent = false;
            bool blnConfigReady = false;
            bool blnAborted = false;
            SQLiteDataReader oReader = null;

            // intErr is assigned only on a NULL address or after a loop that was not aborted.
            // After a failed send, a cancel or an exception it keeps 0, which the finally maps
            // through the same switch as the other codes.
            int intErr = 0;

            try
            {
                int intFloorID = GetFloorID(this.cboFloorOfHVAC.Text);

                this.lblResultOfAC.Text = "Executing,please wait...";
                this.lblResultOfAC.ForeColor = Color.Gray;
                this.lblResultOfAC.Refresh();


                string strSQL = "select SubnetIDOfDLP,DeviceIDOfDLP,DelayMillisecondAfterSend from hvac_DLP_address where FloorOrAreaID=" + intFloorID.ToString() + " order by SequenceNo";

                oReader = new SQLiteCommand(strSQL, pblVariable.goSqlite.GetSqlConnection()).ExecuteReader();

                while (oReader.Read())
                {
                    if (!blnConfigReady)
                        blnConfigReady = true;

                    if (mblnIsCancelExcute)
                    {
                        blnAborted = true;
                        break;
                    }

                    byte bytDestinationSubnetID;
                    // A NULL subnet or device ID sets CONST_RESULT_INVALID_DATA and aborts, so the
                    // label shows "Invalid Data!".
                    if (!oReader.IsDBNull(0))
                        bytDestinationSubnetID = byte.Parse(oReader.GetValue(0).ToString());
                    else
                    {
                        intErr = CONST.CONST_RESULT_INVALID_DATA;
                        blnAborted = true;
                        break;
                    }

                    byte bytDestinationDeviceID;
                    if (!oReader.IsDBNull(1))
                        bytDestinationDeviceID = byte.Parse(oReader.GetValue(1).ToString());
                    else
                    {
                        intErr = CONST.CONST_RESULT_INVALID_DATA;
                        blnAborted = true;
                        break;
                    }

                    byte bytOPCodeAC = CONST.CONST_CMD_TYPE_PANEL;

                    byte bytParam0 = 0;
                    byte bytParam1;

                    ushort ushRemark = 0;

                    int intDelay;

                    // A NULL delay falls back to CONST_MIN_DELAY_MILLISECONDS; a stored delay is
                    // passed as it is, without the lower bound the light code applies.
                    if (!oReader.IsDBNull(2))
                        intDelay = int.Parse(oReader.GetValue(2).ToString());
                    else
                        intDelay = CONST.CONST_MIN_DELAY_MILLISECONDS;

                    // Inside a case, the break in each failure check only leaves the switch.
                    // blnAborted carries the failure out, and the check after the switch then ends
                    // the while loop.
                    switch (byteOPType)
                    {
                        case CONST.CONST_AC_OPERATION_TYPE_ALL_OFF:
                            {
                                bytParam0 = CONST.CONST_AC_CMD_TYPE_SET_ON_OFF;
                                bytParam1 = 0;
                                blnSent = pblVariable.goUDP.SendCommand(bytDestinationSubnetID, bytDestinationDeviceID, bytOPCodeAC, bytParam0, bytParam1, ushRemark, intDelay, false, false);
                                if (!blnSent) { blnAborted = true; break; }
                            }
                            break;
                        case CONST.CONST_AC_OPERATION_TYPE_COOL:
                            {
                                // The three sends go in a fixed order: power on, then mode, then
                                // set point.
                                bytParam0 = CONST.CONST_AC_CMD_TYPE_SET_ON_OFF;
                                bytParam1 = 1;
                                blnSent = pblVariable.goUDP.SendCommand(bytDestinationSubnetID, bytDestinationDeviceID, bytOPCodeAC, bytParam0, bytParam1, ushRemark, intDelay, false, false);
                                if (!blnSent) { blnAborted = true; break; }

                                bytParam0 = CONST.CONST_AC_CMD_TYPE_SET_MODE;
                                bytParam1 = CONST.CONST_AC_MODE_COOL;
                                blnSent = pblVariable.goUDP.SendCommand(bytDestinationSubnetID, bytDestinationDeviceID, bytOPCodeAC, bytParam0, bytParam1, ushRemark, intDelay, false, false);
                                if (!blnSent) { blnAborted = true; break; }

                                bytParam0 = CONST.CONST_AC_CMD_TYPE_SET_COOL_TEMP;
                                // The set point is parsed from the combo box text for every row;
                                // text that is not a whole number from 0 to 255 throws and is
                                // reported by the catch.
                                bytParam1 = byte.Parse(this.cboCooTemp.Text);
                                blnSent = pblVariable.goUDP.SendCommand(bytDestinationSubnetID, bytDestinationDeviceID, bytOPCodeAC, bytParam0, bytParam1, ushRemark, intDelay, false, false);
                                if (!blnSent) { blnAborted = true; break; }
                            }
                            break;
                        case CONST.CONST_AC_OPERATION_TYPE_HEAT:
                            {
                                bytParam0 = CONST.CONST_AC_CMD_TYPE_SET_ON_OFF;
                                bytParam1 = 1;
                                blnSent = pblVariable.goUDP.SendCommand(bytDestinationSubnetID, bytDestinationDeviceID, bytOPCodeAC, bytParam0, bytParam1, ushRemark, intDelay, false, false);
                                if (!blnSent) { blnAborted = true; break; }

                                bytParam0 = CONST.CONST_AC_CMD_TYPE_SET_MODE;
                                bytParam1 = CONST.CONST_AC_MODE_HEAT;
                                blnSent = pblVariable.goUDP.SendCommand(bytDestinationSubnetID, bytDestinationDeviceID, bytOPCodeAC, bytParam0, bytParam1, ushRemark, intDelay, false, false);
                                if (!blnSent) { blnAborted = true; break; }

                                bytParam0 = CONST.CONST_AC_CMD_TYPE_SET_HEAT_TEMP;
                                // Heating mirrors cooling, but takes its set point from
                                // cboHeatTemp.
                                bytParam1 = byte.Parse(this.cboHeatTemp.Text);
                                blnSent = pblVariable.goUDP.SendCommand(bytDestinationSubnetID, bytDestinationDeviceID, bytOPCodeAC, bytParam0, bytParam1, ushRemark, intDelay, false, false);
                                if (!blnSent) { blnAborted = true; break; }

                            }
                            break;

                    }

                    if (blnAborted)
                        break;
                }

                // Reached only when no row aborted: no rows gives CONST_RESULT_NO_DATA and false,
                // and one or more rows gives CONST_RESULT_SUCCESS and true.
                if (!blnAborted)
                {
                    if (!blnConfigReady)
                        intErr = CONST.CONST_RESULT_NO_DATA;
                    else
                        intErr = CONST.CONST_RESULT_SUCCESS;

                    blnExecuted = blnConfigReady;
                }

                oReader.Close();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

            finally
            {
                // Closes the reader when an abort path or an exception skipped the Close above.
                if (oReader != null && !oReader.IsClosed)
                    oReader.Close();

                string strErr="";
                switch (intErr)
                {
                    case CONST.CONST_RESULT_INVALID_DATA:
                        strErr = "Invalid Data!";
                        break;
                    case CONST.CONST_RESULT_NO_DATA:
                        strErr = "OOps! Check Configuration!";
                        break;
                    case CONST.CONST_RESULT_FAIL:
                        strErr = "Sorry!Failed!";
                        break;
                    case CONST.CONST_RESULT_SUCCESS:
                        strErr = "Executed";
                        break;
                    default:
                        strErr = "Unknown";
                        break;
                }
                // Every outcome except success turns the label red; on success it keeps the gray
                // from the start.
                if (intErr != CONST.CONST_RESULT_SUCCESS)
                    this.lblResultOfAC.ForeColor = Color.Red;

                this.lblResultOfAC.Text = strErr;
                this.lblResultOfAC.Refresh();
            }

            return blnExecuted;
 
        }
        #endregion

        private void picLighting_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                String strPic;

                string strPicPath = pblSysFunction.pblGetIconRooPath();

                strPic = strPicPath + "lights_button.JPG";
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void picHVAC_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                String strPic;

                string strPicPath = pblSysFunction.pblGetIconRooPath();
                strPic = strPicPath + "hvac_button_selected.jpg";
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void picHVAC_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                String strPic;

                string strPicPath = pblSysFunction.pblGetIconRooPath();
                strPic = strPicPath + "hvac_button.JPG";
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void picMusic_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                String strPic;

                string strPicPath = pblSysFunction.pblGetIconRooPath();
                strPic = strPicPath + "music_button_selected.jpg";
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void picMusic_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                String strPic;

                string strPicPath = pblSysFunction.pblGetIconRooPath();
                strPic = strPicPath + "music_button.JPG";
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void picSecurity_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                String strPic;

                string strPicPath = pblSysFunction.pblGetIconRooPath();
                strPic = strPicPath + "security_button_selected.jpg";
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void picSecurity_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                String strPic;

                string strPicPath = pblSysFunction.pblGetIconRooPath();
                strPic = strPicPath + "security_button.jpg";
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void picCamera_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                String strPic;

                string strPicPath = pblSysFunction.pblGetIconRooPath();
                strPic = strPicPath + "camera_button_selected.jpg";
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void picCamera_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                String strPic;

                string strPicPath = pblSysFunction.pblGetIconRooPath();
                strPic = strPicPath + "camera_button.jpg";
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void picAppliances_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                String strPic;

                string strPicPath = pblSysFunction.pblGetIconRooPath();
                strPic = strPicPath + "appliance_button_selected.jpg";
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void picAppliances_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                String strPic;

                string strPicPath = pblSysFunction.pblGetIconRooPath();
                strPic = strPicPath + "appliance_button.jpg";
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void picExitApp_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void picExitApp_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                string strPicPath = pblSysFunction.pblGetIconRooPath();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void picLighting_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.SetPanVisible(false);
                this.panLight.Visible = true;

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Startup runs in a set order. First come the IP, the broadcast address and the UDP
        /// socket, then InitVariable for paths before ConnectToDB and InitCtrls. Each subsystem is
        /// then loaded from the database and shown from its first page, followed by the background
        /// threads and the registration check. blnRtn becomes true only at the end, so any failed
        /// step clears goUDP and closes the form and application.
        /// </summary>
        private void frmMain_Load(object sender, System.EventArgs e)
        {
            bool blnRtn = false;
            try
            {
                // The cursor stays hidden for the whole session; frmMain_Closing shows it again.
                System.Windows.Forms.Cursor.Hide();
                pblVariable.gstrLocalIPAddress = pblFunction.pblGetLocalIPAddress();

                // Without a local IP nothing else is set up, blnRtn stays false and the form
                // closes.
                if (pblVariable.gstrLocalIPAddress != null)
                {
                    pblVariable.garrayLocalIP = pblFunction.pblConvertLocalIPToArray(pblVariable.gstrLocalIPAddress);
                    pblVariable.gstrBroadcastIPAddress = pblFunction.pblGetBroadcastIP(pblVariable.garrayLocalIP);

                    pblVariable.goUDP = new myUDP(this);
                    // If the socket cannot be set up, the rest of startup is skipped and the form
                    // closes.
                    if (pblVariable.goUDP.InitSocket(pblVariable.gstrLocalIPAddress, CONST.CONST_UDP_PORT))
                    {
                        InitVariable();

                        if (ConnectToDB())
                        {
                            this.lblLocalIP.Text = "IP:" + pblVariable.gstrLocalIPAddress;

                            InitCtrls();


                            LoadProjectNameFromDB();
                            LoadGenerationNoFromDB();


                            // Startup view: all panels are hidden, the macro system is selected
                            // and page 1 of the system list is shown. The macro panel is then
                            // shown with panBlank in front of it until registration succeeds.
                            this.SetPanVisible(false);
                            this.mintCurSystemID = CONST.CONST_SYS_MACRO;
                            LoadSystemFromDB();
                            ShowSystem(1);
                            this.panMacro.Visible = true;
                            this.panBlank.Visible = true;
                            this.panBlank.BringToFront();


                            LoadFloorAndAreaFromDB();
                            ShowFloorAndArea();


                            //初始化AC
                            this.LoadACBaseSettingsFromDB();
                            this.InitAC();
                            this.SetVisibleOfHVAC();


                            //初始化Music
                            this.ClearCtrlsOfMusic();
                            this.LoadMusicZoneFromDB();
                            this.LoadMusicSourceFromDB();
                            this.ShowMusicSource(1);
                            this.LoadMusicAddressFromDB();


                            this.LoadSecurityModeFromDB();
                            ShowSecurity(1);
                            this.LoadSecurityPassword();




                            this.LoadMacroNameFromDB();
                            ShowMacro(1);

                            //shade
                            InitShade();


                            ClearShade();

                            //取摄像头数据
                            LoadCameraFromDB();
                            ShowCamera(1);


                            // The camera refresh thread starts only when ShowCamera has set a
                            // first JPEG URL, and it runs below normal priority.
                            if (mstrCurURLOfJPEG1 != null)
                            {
                                moThreadOfCamera = new Thread(new ThreadStart(this.RefreshCameraJPEG));
                                moThreadOfCamera.Priority = System.Threading.ThreadPriority.BelowNormal;
                                moThreadOfCamera.Start();
                            }

                            this.LoadServiceFromDB();

                            LoadPumpsFromDB();
                            ShowPumps(1);

                            // The music status thread always starts, also below normal priority;
                            // this field and the camera one are what ClosingApp and
                            // frmMain_Closing clear.
                            moThreadForReadMusicStatus = new Thread(new ThreadStart(this.ReadMusicStatusByThread));
                            moThreadForReadMusicStatus.Priority = System.Threading.ThreadPriority.BelowNormal;
                            moThreadForReadMusicStatus.Start();

                            pblVariable.gblnNeedReadMusicAblum = true;

                            bool blnRegCheckFailed = false;

                            LCS oLCS = new LCS();
                            // IsReg returns a code. 0 and 1 show an error and set
                            // blnRegCheckFailed, so Load fails and closes. 2 and 3 (3 with a
                            // message) leave mblnReg false and lead to the registration panel, and
                            // 4 marks the copy registered. Any other value is handled like 2.
                            switch(oLCS.IsReg())
                            {
                                case 0:
                                    System.Windows.Forms.MessageBox.Show("Unknow error!");
                                    blnRegCheckFailed = true;
                                    break;
                                case 1:
                                    System.Windows.Forms.MessageBox.Show("Fail to get machine code");
                                    blnRegCheckFailed = true;
                                    break;
                                case 2://not regsiter
                                    break;
                                case 3:
                                    System.Windows.Forms.MessageBox.Show("You license is wrong!");
                                    break;
                                case 4:
                                    mblnReg = true;
                                    break;
                            }

                            if (!blnRegCheckFailed)
                            {
                                oLCS = null;

                                // The registration panel shows the machine code and fills the
                                // license box with the stored license, or with "GALLANIX-CE-" when
                                // none is stored. Both this branch and the registered branch count
                                // as a successful load.
                                if (!mblnReg)
                                {
                                    this.panReg.Visible = true;
                                    this.panReg.BringToFront();

                                    this.lblMachineCode.Text = pblVariable.gstrMachine;

                                    if (pblVariable.gstrLCS == null)
                                        this.txtLicense.Text = "GALLANIX-CE-";
                                    else
                                        this.txtLicense.Text = pblVariable.gstrLCS;

                                    blnRtn = true;
                                }
                                else
                                {
                                    this.HandleWhenRegSuccess();

                                    blnRtn = true;
                                }
                            }
                        }
                    }
                }

                // On failure the UDP object is dropped before the form closes.
                if (!blnRtn && pblVariable.goUDP != null)
                    pblVariable.goUDP = null;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

            // Also reached after an exception in the try, because blnRtn is only set true at its
            // very end.
            if (!blnRtn)
            {
                this.Close();

                System.Windows.Forms.Application.Exit();

            }

        }

        /// <summary>
        /// Called from frmMain_Load when IsReg reports a registered copy. It marks the version
        /// label, hides the task bar (which stretches the form to full screen height) and removes
        /// the blank and registration panels covering the main view.
        /// </summary>
        private void HandleWhenRegSuccess()
        {
            try
            {

                this.lblVersion.Text = this.lblVersion.Text + "(Genuine)";
                ShowHideTaskBar(false);
                this.panBlank.Visible = false;
                this.panReg.Visible = false;
                mblnReg = true;

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        #endregion


        /// <summary>
        /// Lets background code update the form. The value is stored in a field or global first,
        /// then Control.Invoke runs the matching update method on the UI thread and waits for it,
        /// so the field is read before that caller can overwrite it. Unknown types are ignored; a
        /// value that fails to parse is shown in a message box and no update runs.
        /// </summary>
        public void UpdateUIByInvoke(int intType, string strValue1, string strValue2)
        {
            try
            {

                switch (intType)
                {
                    // The update method reads pblVariable.gblnPowerOnOfCurZone, so the caller sets
                    // that global before this call; both string arguments go unused for this type.
                    case CONST.CONST_INVOLE_TYPE_MUSIC_ZONE_POWER:
                        this.Invoke(new EventHandler(this.UpdateMusicZonePower));
                        break;
                    case CONST.CONST_INVOLE_TYPE_MUSIC_CURRENT_SOURCE:
                        // The source ID is stored globally as a byte, so text outside 0..255
                        // throws before the label is touched.
                        pblVariable.gbyteSourceIDOfMusic = byte.Parse(strValue1);
                        this.Invoke(new EventHandler(this.UpdateMusicSource));
                        break;
                    case CONST.CONST_INVOLE_TYPE_MUSIC_STATUS:
                        mstrMusicPlayStatus = strValue1;
                        this.Invoke(new EventHandler(this.UpdateMusicPlayStatus));
                        break;
                    case CONST.CONST_INVOLE_TYPE_MUSIC_VOL:
                        mintMusicVOLPercent = int.Parse(strValue1);
                        this.Invoke(new EventHandler(this.UpdateMusicVOL));
                        break;
                    case CONST.CONST_INVOLE_TYPE_MUSIC_POS_DURATION:
                        // strValue1 and strValue2 are both parsed as integers before the UI update
                        // runs.
                        this.mintPST10thOfSeconds = int.Parse(strValue1);
                        this.mintDuration10thOfSeconds = int.Parse(strValue2);
                        this.Invoke(new EventHandler(this.UpdateMusicPOSAndDuration));
                        break;
                    case CONST.CONST_INVOLE_TYPE_MUSIC_TRACK_NO:
                        this.mstrMusicStrackNo = strValue1;
                        this.Invoke(new EventHandler(this.UpdateMusicTrackNo));
                        break;
                    case CONST.CONST_INVOLE_TYPE_MUSIC_SINGER:
                        this.mstrMusicSinger = strValue1;
                        this.Invoke(new EventHandler(this.UpdateMusicSinger));
                        break;
                    case CONST.CONST_INVOLE_TYPE_MUSIC_SONG_NAME:
                        this.mstrMusicSongName = strValue1;
                        this.Invoke(new EventHandler(this.UpdateMusicSongName));
                        break;
                    case CONST.CONST_INVOLE_TYPE_MUSIC_ALBUM:
                        this.mstrMusicAlbum = strValue1;
                        this.Invoke(new EventHandler(this.UpdateMusicAlbum));
                        break;
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Shows ON or OFF from the global power flag and passes the same state to
        /// SetVisibleOfMusicPower.
        /// </summary>
        private void UpdateMusicZonePower(object sender, System.EventArgs e)
        {
            bool blnIsPowerOn = false;
            string strPower;
            if (pblVariable.gblnPowerOnOfCurZone)
            {
                blnIsPowerOn = true;
                strPower = "ON";
            }
            else
            {
                blnIsPowerOn = false;
                strPower = "OFF";
            }

            this.lblZonePower.Text = strPower;
            SetVisibleOfMusicPower(blnIsPowerOn);


        }

        /// <summary>
        /// Shows the stored percent, for example 35 as "35%", with no space, unlike the "50 %"
        /// written in InitCtrls.
        /// </summary>
        private void UpdateMusicVOL(object sender, System.EventArgs e)
        {
            this.lblVOL.Text = this.mintMusicVOLPercent.ToString() + "%";
        }

        /// <summary>
        /// Looks up the display name for the source ID that UpdateUIByInvoke stored and shows it as
        /// the current source.
        /// </summary>
        private void UpdateMusicSource(object sender, System.EventArgs e)
        {

            string strSource = this.GetMusicSourceName(pblVariable.gbyteSourceIDOfMusic);
            this.lblCurSource.Text = strSource;
        }
    }
}
