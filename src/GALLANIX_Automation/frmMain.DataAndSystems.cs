/*
 * Loads the main form's data from SQLite and drives its navigation. It reads floors and areas,
 * music zones, music sources, the music address, the project title, the generation number, HVAC
 * settings and the visible systems into form fields and ArrayLists, then fills combo boxes,
 * buttons and picture boxes from those lists. ConnectToDB must succeed first, because every loader
 * queries the connection held in pblVariable.goSqlite. Systems are paged over six picture boxes
 * and music sources over four buttons, each with a current page and total page count that the
 * paging handlers wrap around. Picking a system swaps its icon, hides every panel and shows the
 * one that matches its ID.
 */
using System;
using System.Drawing;

using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using Finisar.SQLite;



namespace GALLANIX_Automation
{
    partial class frmMain
    {
        /// <summary>
        /// Copies the cached track number into its label. Like the other Update handlers below, it
        /// has the (sender, EventArgs) shape so it can be used as an EventHandler delegate, and it
        /// only reads the field, so the field must already hold the new value when this runs.
        /// </summary>
        private void UpdateMusicTrackNo(Object sender, EventArgs e)
        {
            lblTrackNo.Text = mstrMusicStrackNo;
        }
        private void UpdateMusicSongName(Object sender, EventArgs e)
        {
            lblSongName.Text = mstrMusicSongName;
        }
        private void UpdateMusicSinger(Object sender, EventArgs e)
        {
            lblSinger.Text = mstrMusicSinger;
        }
        private void UpdateMusicAlbum(Object sender, EventArgs e)
        {
            lblAlbum.Text = mstrMusicAlbum;
        }
        private void UpdateMusicPlayStatus(Object sender, EventArgs e)
        {
            lblPlayStatus.Text = mstrMusicPlayStatus;
        }
        /// <summary>
        /// Formats the cached duration and play position, both held in tenths of a second, as m:ss
        /// labels and drives the progress bar in whole seconds. Any exception, including one raised
        /// by the progress bar, is shown in a message box instead of being passed on.
        /// </summary>
        private void UpdateMusicPOSAndDuration(Object sender, EventArgs e)
        {
            try
            {
                int min, sec;

                //Show Duration
                min = mintDuration10thOfSeconds / 10 / 60;
                sec = (mintDuration10thOfSeconds / 10) % 60;
                // A leftover tenth rounds the seconds up rather than down. For example, 1234
                // tenths is 123.4 s: min = 2, sec = 3, then rounded up to 4, which gives "2:04".
                if (mintDuration10thOfSeconds % 10 != 0)
                {
                    sec = sec + 1;
                    // Rounding up can reach 60 seconds, so it carries into the minutes. For
                    // example, 599 tenths gives min 0 and sec 59, rounded up to 60, which becomes
                    // "1:00".
                    if (sec == 60)
                    {
                        sec = 0;
                        min = min + 1;
                    }
                }
                // sec is padded to two digits but min is not, so 3 min 5 s shows as "3:05" and 12
                // min shows as "12:00".
                string strDuration = min + ":" + sec.ToString("00");
                lblDuration.Text = strDuration;


                //Show current pst
                min = mintPST10thOfSeconds / 10 / 60;
                sec = (mintPST10thOfSeconds / 10) % 60;
                // The position uses the same round-up-and-carry rule as the duration, so both
                // labels agree when playback reaches the end.
                if (mintPST10thOfSeconds % 10 != 0)
                {
                    sec = sec + 1;
                    if (sec == 60)
                    {
                        sec = 0;
                        min = min + 1;
                    }
                }
                string strCurPlayingTime = min + ":" + sec.ToString("00");
                lblCurPlayingTime.Text = strCurPlayingTime;

                // The bar uses truncated whole seconds, not the rounded label values. For 1234
                // tenths, Maximum is 123 while the label reads "2:04".
                probarDuration.Maximum = mintDuration10thOfSeconds / 10;
                probarDuration.Minimum = 0;

                // Maximum is set before Value so that the new range is already in place. A
                // position larger than the duration makes this assignment throw, and the catch
                // reports it.
                probarDuration.Value = mintPST10thOfSeconds / 10;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        //func for debug
        private void button1_Click_1(object sender, EventArgs e)
        {
            //lower me1

            byte[] arrayToSend = new Byte[31];

            // Fills a fixed 31-byte frame one byte at a time. It matches the frame in
            // button2_Click except at index 26 and in the last two bytes.
            arrayToSend[0] = 192;
            arrayToSend[1] = 168;
            arrayToSend[2] = 0;
            arrayToSend[3] = 199;
            arrayToSend[4] = 72;
            arrayToSend[5] = 68;
            arrayToSend[6] = 76;
            arrayToSend[7] = 77;
            arrayToSend[8] = 73;
            arrayToSend[9] = 82;
            arrayToSend[10] = 65;
            arrayToSend[11] = 67;
            arrayToSend[12] = 76;
            arrayToSend[13] = 69;
            arrayToSend[14] = 170;
            arrayToSend[15] = 170;
            arrayToSend[16] = 15;
            arrayToSend[17] = 253;
            arrayToSend[18] = 254;
            arrayToSend[19] = 255;
            arrayToSend[20] = 254;
            arrayToSend[21] = 0;
            arrayToSend[22] = 49;
            arrayToSend[23] = 1;
            arrayToSend[24] = 100;
            arrayToSend[25] = 1;
            arrayToSend[26] = 100;
            arrayToSend[27] = 0;
            arrayToSend[28] = 0;
            arrayToSend[29] = 148;
            arrayToSend[30] = 155;


            Socket socket;
            // The socket comes from the shared UDP object, and this handler neither creates nor
            // closes it.
            socket = pblVariable.goUDP.GetUDPSocket();
            // Writes the hard-coded broadcast address into the shared global before parsing it, so
            // the new value stays in pblVariable after this click.
            pblVariable.gstrBroadcastIPAddress = "192.168.0.255";
            IPAddress remoteAddr = IPAddress.Parse(pblVariable.gstrBroadcastIPAddress);
            int portNo = CONST.CONST_UDP_PORT;
            IPEndPoint sendEndPoint = new IPEndPoint(remoteAddr, portNo);
            // Sends the whole buffer as one datagram to the broadcast end point on the configured
            // UDP port.
            socket.SendTo(arrayToSend, 0, arrayToSend.Length, SocketFlags.None, sendEndPoint);

        }

        //func for debug
        private void button2_Click(object sender, EventArgs e)
        {
            //lower me0

            byte[] arrayToSend = new Byte[31];

            // Same frame layout as button1_Click; only index 26 and the last two bytes differ.
            arrayToSend[0] = 192;
            arrayToSend[1] = 168;
            arrayToSend[2] = 0;
            arrayToSend[3] = 199;
            arrayToSend[4] = 72;
            arrayToSend[5] = 68;
            arrayToSend[6] = 76;
            arrayToSend[7] = 77;
            arrayToSend[8] = 73;
            arrayToSend[9] = 82;
            arrayToSend[10] = 65;
            arrayToSend[11] = 67;
            arrayToSend[12] = 76;
            arrayToSend[13] = 69;
            arrayToSend[14] = 170;
            arrayToSend[15] = 170;
            arrayToSend[16] = 15;
            arrayToSend[17] = 253;
            arrayToSend[18] = 254;
            arrayToSend[19] = 255;
            arrayToSend[20] = 254;
            arrayToSend[21] = 0;
            arrayToSend[22] = 49;
            arrayToSend[23] = 1;
            arrayToSend[24] = 100;
            arrayToSend[25] = 1;
            arrayToSend[26] = 0;
            arrayToSend[27] = 0;
            arrayToSend[28] = 0;
            arrayToSend[29] = 211;
            arrayToSend[30] = 48;

            Socket socket;
            socket = pblVariable.goUDP.GetUDPSocket();
            // Like button1_Click, this overwrites the shared broadcast address each time it runs.
            pblVariable.gstrBroadcastIPAddress = "192.168.0.255";
            IPAddress remoteAddr = IPAddress.Parse(pblVariable.gstrBroadcastIPAddress);
            int portNo = CONST.CONST_UDP_PORT;
            IPEndPoint sendEndPoint = new IPEndPoint(remoteAddr, portNo);
            socket.SendTo(arrayToSend, 0, arrayToSend.Length, SocketFlags.None, sendEndPoint);

        }
        /// <summary>
        /// Opens the application database and stores the wrapper in pblVariable.goSqlite, which
        /// every Load...FromDB method here queries. Returns true only when ConnectSqliteDB returns
        /// a non-null result. A null result or an exception shows a message box and returns false.
        /// </summary>
        private bool ConnectToDB()
        {
            bool blnResult=false;
           
            try
            {
                string strMsg; 
                // The file name is appended directly, so gstrRootPath must already end with a path
                // separator.
                String strSQLiteDBPath = pblVariable.gstrRootPath + "Database.db3";
                // Replaces the global wrapper before connecting, so after a failed attempt the
                // global holds an object whose connection attempt failed.
                pblVariable.goSqlite = new Sqlite();
                // A null return is treated as a failed connection.
                if ((pblVariable.goSqlite.ConnectSqliteDB(strSQLiteDBPath) == null))
                {
                    strMsg = "Fail to connect SQLite ";
                    MessageBox.Show(strMsg);
                }
                else
                {

                    blnResult = true;
                }

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            return blnResult;
        }

        //func for debug
        private void button3_Click(object sender, EventArgs e)
        {
            // Opens a second, local connection that is never stored in pblVariable, reports
            // whether it opened, then runs an unconditional update on it.
            try
            {
                string str;
                String strSQLiteDBPath = pblVariable.gstrRootPath + "Database.db3";
                Sqlite oSqlite = new Sqlite();
                if ((oSqlite.ConnectSqliteDB(strSQLiteDBPath) == null))
                {
                    str = "Fail to connect SQLite ";
                }
                else
                {

                    str = "Successfully connect to SQLite";
                   
                }
                // The connect result is shown before the update is attempted, whether or not the
                // connection opened.
                MessageBox.Show(str);

                // The update runs only when the local wrapper has a connection object.
                if ((oSqlite.GetSqlConnection() != null))
                {
                    String strSQL="";
                    // There is no WHERE clause, so the statement sets SubnetID to 10 on every row
                    // of light_of_room.
                    strSQL="update light_of_room set SubnetID=10 ";
                    if (oSqlite.ExecSQL(strSQL) == true)
                    {
                        str = "Successfully update table";
                    }
                    else
                    {
                        str = "Fail to update table";
                    }
                    MessageBox.Show(str);
                }

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        
        /// <summary>
        /// Shuts the application down from the logo click: it sets the global close flag, runs
        /// ClosingApp, then closes this form.
        /// </summary>
        private void picLogoOfSmartRENVETO_Click(object sender, EventArgs e)
        {
            try
            {
                // The flag is set first so that it is already true while ClosingApp runs and while
                // the form closes.
                pblVariable.gblnIsCloseApp = true; 
                
                ClosingApp();

                // If ClosingApp throws, this line is skipped and the form stays open; the
                // exception is shown by the catch.
                this.Close();//close app


            }
            catch (Exception ex)
            {
                
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Rebuilds marrayListFloorAndArea from floor_and_area_define, ordered by SequenceNo and
        /// then Name. ShowFloorAndArea and GetFloorID read the list afterwards; this method does
        /// not fill any combo.
        /// </summary>
        private void LoadFloorAndAreaFromDB()
        {
            try
            {
               
                // The light combo is only cleared here. ShowFloorAndArea refills it from the list
                // built below.
                cboFloorOfLight.Items.Clear(); 
                
                // The list is cleared rather than replaced, so the same ArrayList instance is
                // kept; a null list is not created here.
                if (marrayListFloorAndArea != null)
                {
                    marrayListFloorAndArea.Clear();
                }


                SQLiteDataReader oSQLiteDataReader;

                string strSQL = "";
                int intFloorOrAreaID = 0;
                string strName = "";
                bool blnHasLight=false;
                bool blnHasAC=false;
                bool blnHasShade=false;
                bool blnHasFunctionOfShadeStop = false;

                //get data from table floor_and_area_define
                strSQL = "select FloorOrAreaID,Name,HasLight,HasAC,HasShade,HasFunctionOfShadeStop from floor_and_area_define order by SequenceNo,Name";
                // Uses the global connection, so ConnectToDB must have succeeded before this call.
                SQLiteCommand oSQLiteCommand = new SQLiteCommand(strSQL, pblVariable.goSqlite.GetSqlConnection());
                oSQLiteDataReader = oSQLiteCommand.ExecuteReader();
                while (oSQLiteDataReader.Read())
                {
                    // Each value goes through ToString and is then parsed. A NULL or non-numeric
                    // value in columns 0–4 throws, which stops the loop; rows already added stay
                    // in the list.
                    intFloorOrAreaID = int.Parse(oSQLiteDataReader.GetValue(0).ToString());

                    strName = oSQLiteDataReader.GetValue(1).ToString();

                    // A stored 1 means true, and any other integer means false.
                    blnHasLight =int.Parse(oSQLiteDataReader.GetValue(2).ToString())==1 ;
                    blnHasAC =  int.Parse(oSQLiteDataReader.GetValue(3).ToString())==1 ;
                    blnHasShade = int.Parse(oSQLiteDataReader.GetValue(4).ToString()) == 1 ; 

                    // Only HasFunctionOfShadeStop may be NULL, and NULL is read as false.
                    if (oSQLiteDataReader.IsDBNull(5) == false)
                    {
                        blnHasFunctionOfShadeStop = int.Parse(oSQLiteDataReader.GetValue(5).ToString()) == 1 ? true : false;
                    }
                    else
                    {
                        blnHasFunctionOfShadeStop = false;
                    }

                    //add to list
                    pblVariable.StructFloor oStructFloor;
                    oStructFloor.ID = intFloorOrAreaID;
                    oStructFloor.Name = strName;
                    oStructFloor.HasLight = blnHasLight;
                    oStructFloor.HasAC = blnHasAC;
                    oStructFloor.hasShade = blnHasShade;
                    oStructFloor.HasFunctionOfShadeStop = blnHasFunctionOfShadeStop;
                    // StructFloor is a struct (its fields are assigned without new), so each Add
                    // boxes a separate copy into the ArrayList.
                    marrayListFloorAndArea.Add(oStructFloor);
                }
                oSQLiteDataReader.Close();


            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
        }




        /// <summary>
        /// Rebuilds marrayListMusicZone and cboZoneInMusic from music_zone_define, ordered by
        /// ZoneID, and selects the first zone when there is one.
        /// </summary>
        private void LoadMusicZoneFromDB()
        {
            try
            {

                cboZoneInMusic.Items.Clear();

                if (marrayListMusicZone != null)
                {
                    marrayListMusicZone.Clear();
                }

                SQLiteDataReader oSQLiteDataReader;

                string strSQL = "";
                byte btZoneID = 0;
                string strZoneName = "";


                //get data from table music_zone_define
                strSQL = "select ZoneID,ZoneName from music_zone_define order by ZoneID";
                SQLiteCommand oSQLiteCommand = new SQLiteCommand(strSQL, pblVariable.goSqlite.GetSqlConnection());
                oSQLiteDataReader = oSQLiteCommand.ExecuteReader();
                while (oSQLiteDataReader.Read())
                {
                    // ZoneID is parsed as a byte, so a stored value outside 0–255 throws and stops
                    // the load.
                    btZoneID = byte.Parse(oSQLiteDataReader.GetValue(0).ToString());

                    strZoneName = oSQLiteDataReader.GetValue(1).ToString();

                   

                    //add to list
                    pblVariable.StructMusicZone oStructMusicZone;
                    oStructMusicZone.ZoneID = btZoneID;
                    oStructMusicZone.ZoneName = strZoneName;
                    marrayListMusicZone.Add(oStructMusicZone);

                    //Add to list box
                    cboZoneInMusic.Items.Add(oStructMusicZone.ZoneName);
                }
                oSQLiteDataReader.Close();

                // An empty table leaves the combo with no selection.
                if (cboZoneInMusic.Items.Count > 0)
                    cboZoneInMusic.SelectedIndex = 0;


            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds marrayListMusicSource from music_source_define, ordered by SourceNo, and then
        /// computes how many pages ShowMusicSource needs.
        /// </summary>
        private void LoadMusicSourceFromDB()
        {
            try
            {

                if (marrayListMusicSource != null)
                {
                    marrayListMusicSource.Clear();
                }

                SQLiteDataReader oSQLiteDataReader;

                string strSQL = "";
                byte btSourceID = 0;
                string strSourceName = "";


                //get data from table music_source_define
                strSQL = "select SourceNo,SourceName from music_source_define order by SourceNo";
                SQLiteCommand oSQLiteCommand = new SQLiteCommand(strSQL, pblVariable.goSqlite.GetSqlConnection());
                oSQLiteDataReader = oSQLiteCommand.ExecuteReader();
                while (oSQLiteDataReader.Read())
                {
                    // SourceNo is parsed as a byte, so it must lie within 0–255.
                    btSourceID = byte.Parse(oSQLiteDataReader.GetValue(0).ToString());

                    strSourceName = oSQLiteDataReader.GetValue(1).ToString();



                    //add to list
                    pblVariable.StructMusicSource oStructMusicSource;
                    oStructMusicSource.SourceID = btSourceID;
                    oStructMusicSource.SourceName = strSourceName;
                    marrayListMusicSource.Add(oStructMusicSource);

                   
                }
                oSQLiteDataReader.Close();

                //table for Music Source
                mintTotalPagesOfMusicSource = marrayListMusicSource.Count / CONST.CONST_MAX_MUSIC_SOURCE_EACH_PAGE;
                // Ceiling division: with 10 sources and a page size of 4, 10 / 4 = 2 with
                // remainder 2, so there are 3 pages. An empty table gives 0 pages.
                if ((marrayListMusicSource.Count % CONST.CONST_MAX_MUSIC_SOURCE_EACH_PAGE) != 0)
                {
                    mintTotalPagesOfMusicSource = mintTotalPagesOfMusicSource + 1;
                }


            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reads the subnet and device IDs used for music into mbyteSubnetIDOfMusic and
        /// mbyteDeviceIDOfMusic.
        /// </summary>
        private void LoadMusicAddressFromDB()
        {
            try
            {
                

                SQLiteDataReader oSQLiteDataReader;

                string strSQL="";

                //get data from table music_address
                strSQL = "select SubnetID,DeviceID from music_address";
                SQLiteCommand oSQLiteCommand = new SQLiteCommand(strSQL, pblVariable.goSqlite.GetSqlConnection());
                oSQLiteDataReader = oSQLiteCommand.ExecuteReader();

                // Only the first row is used. With no rows, both fields keep their previous values
                // and a warning is shown.
                if(oSQLiteDataReader.Read() == true)
                {
                    
                    // Both IDs are parsed as bytes, so each must fit in 0–255.
                    mbyteSubnetIDOfMusic = byte.Parse(oSQLiteDataReader.GetValue(0).ToString());
                    mbyteDeviceIDOfMusic = byte.Parse(oSQLiteDataReader.GetValue(1).ToString());
                }
                else
                {
                    string strMsg = "Music Address Missing!";
                    MessageBox.Show(strMsg);
                }

                // Closes the reader on both paths, whether or not a row was found.
                if (oSQLiteDataReader != null && oSQLiteDataReader.IsClosed == false)
                {
                    oSQLiteDataReader.Close();
                }

            }
            catch (Exception ex)
            {
                
                MessageBox.Show(ex.Message);
            }
        }



        /// <summary>
        /// Shows one 1-based page of music sources on the four source buttons and records it as the
        /// current page.
        /// </summary>
        private void ShowMusicSource(int intCurPageNo)
        {
            try
            {
                // Hides all four buttons first, so slots with no source on a short last page stay
                // hidden.
                SetVisibleOfMusicSource(false); 
               

                // For page 2 with a page size of 4, the begin index is 4 and the end index is 7.
                int intBeginNoOfCurrentPage = (intCurPageNo - 1) * CONST.CONST_MAX_MUSIC_SOURCE_EACH_PAGE;
                int intEndNoOfCurrentPage = intCurPageNo * CONST.CONST_MAX_MUSIC_SOURCE_EACH_PAGE - 1;
                // Clips the end index to the last source. For example, 6 sources on page 2 shows
                // only indexes 4 and 5.
                if (intEndNoOfCurrentPage > marrayListMusicSource.Count - 1)
                {
                    intEndNoOfCurrentPage = marrayListMusicSource.Count - 1;
                }

               
                // intIndex counts the button slots 1–4 on this page, separately from the list
                // index i.
                int intIndex = 1;
                for (int i = intBeginNoOfCurrentPage; i <= intEndNoOfCurrentPage; i++)
                {
                    pblVariable.StructMusicSource oMusicSource = (pblVariable.StructMusicSource)marrayListMusicSource[i];

                    Button btn;

                    switch (intIndex)
                    {
                        case 1:
                            btn = btnSource1;
                            break;
                        case 2:
                            btn = btnSource2;
                            break;
                        case 3:
                            btn = btnSource3;
                            break;
                        case 4:
                            btn = btnSource4;
                            break;

                        // A fifth item on one page makes the method return here, before the
                        // current page and label are updated.
                        default:
                            return;
                    }

                    btn.Text = oMusicSource.SourceName;
                    btn.Visible = true;

                    intIndex++;

                }

                mintCurPageNoOfMusicSource = intCurPageNo; 
                // Produces text such as "(Page:2 of 3)".
                lblPageOfMusicSource.Text = "(" + "Page:" + intCurPageNo.ToString() + " of " + mintTotalPagesOfMusicSource.ToString() + ")";



            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }



        /// <summary>
        /// Sets the title label from the first row of project_name, or uses the built-in title when
        /// the table has no rows.
        /// </summary>
        private void LoadProjectNameFromDB()
        {
            try
            {
                

                SQLiteDataReader oSQLiteDataReader;

                string strSQL="";

                //get data from table project_name
                strSQL = "select ProjectName from project_name";
                SQLiteCommand oSQLiteCommand = new SQLiteCommand(strSQL, pblVariable.goSqlite.GetSqlConnection());
                oSQLiteDataReader = oSQLiteCommand.ExecuteReader();

                string strProjectName;
                if (oSQLiteDataReader.Read() == true)
                {
                    // A NULL ProjectName becomes an empty title, not the default one.
                    strProjectName = oSQLiteDataReader.GetValue(0).ToString();
                }
                else
                {
                    strProjectName = "GALLANIX Automation";
                }
                


                lblTitle.Text = strProjectName;

                oSQLiteDataReader.Close();

            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Loads the generation number into pblVariable.gintGenerationNo, falling back to 4.
        /// </summary>
        private void LoadGenerationNoFromDB()
        {
            try
            {
                // The default is set before the query, so it stays at 4 even when the query
                // throws.
                pblVariable.gintGenerationNo = 4;

                SQLiteDataReader oSQLiteDataReader;

                string strSQL = "";

                //get data from table generation
                strSQL = "select GenerationNo from generation";
                SQLiteCommand oSQLiteCommand = new SQLiteCommand(strSQL, pblVariable.goSqlite.GetSqlConnection());
                oSQLiteDataReader = oSQLiteCommand.ExecuteReader();

                if (oSQLiteDataReader.Read() == true)
                {
                    // The value is parsed as a byte before it is stored, so values above 255 throw
                    // and leave the default in place.
                    pblVariable.gintGenerationNo =byte.Parse(oSQLiteDataReader.GetValue(0).ToString());
                }
                else
                {
                    pblVariable.gintGenerationNo = 4;
                }
                oSQLiteDataReader.Close();

            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Maps a zone name to its ID by a linear search of marrayListMusicZone, taking the first
        /// match. Equals is an exact, case-sensitive comparison. Returns 0 when no name matches,
        /// which is the same value as a zone whose ID is 0.
        /// </summary>
        private byte GetMusicZoneID(string strZoneName)
        {
            byte btResult=0;
            try
            {

                for (byte i = 0; i < marrayListMusicZone.Count; i++)
                {
                    pblVariable.StructMusicZone oMusicZone = (pblVariable.StructMusicZone)marrayListMusicZone[i];

                    if (oMusicZone.ZoneName.Equals(strZoneName))
                    {
                        btResult = oMusicZone.ZoneID;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }

            return btResult;
        }


        /// <summary>
        /// Maps a source name to its ID by an exact, first-match search of marrayListMusicSource.
        /// Returns 0 when nothing matches.
        /// </summary>
        private byte GetMusicSourceID(string strSourceName)
        {
            byte btResult = 0;
            try
            {

                for (int i = 0; i < marrayListMusicSource.Count; i++)
                {
                    pblVariable.StructMusicSource oMusicSource = (pblVariable.StructMusicSource)marrayListMusicSource[i];

                    if (oMusicSource.SourceName.Equals(strSourceName))
                    {
                        btResult = oMusicSource.SourceID;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }

            return btResult;
        }

        /// <summary>
        /// Reverse of GetMusicSourceID: returns the name of the first source whose ID equals
        /// intSourceID, or null when none does.
        /// </summary>
        private string GetMusicSourceName(int intSourceID)
        {
            string strResult = null;
            
            try
            {

                for (int i = 0; i < marrayListMusicSource.Count; i++)
                {
                    pblVariable.StructMusicSource oMusicSource = (pblVariable.StructMusicSource)marrayListMusicSource[i];

                    if (oMusicSource.SourceID == intSourceID)
                    {
                        strResult = oMusicSource.SourceName;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }

            return strResult;
        }


        /// <summary>
        /// Loads the cooling and heating ranges, the unit and the default temperatures into
        /// moACBaseSettings. It must run before SetVisibleOfHVAC and InitAC, which read these
        /// fields.
        /// </summary>
        private void LoadACBaseSettingsFromDB()
        {
            try
            {

                Finisar.SQLite.SQLiteDataReader oSQLiteDataReader;


                //create SQL
                string strSQL;

                //get data from base table
                strSQL = "select CoolTemperatureFrom,CoolTemperatureTo,ExistHeat,HeatTemperatureFrom,HeatTemperatureTo,TemperatureUnit,DefaultCoolTemperature,DefaultHeatTemperature"
                       + " from hvac_base_settings";
                Finisar.SQLite.SQLiteCommand oSQLiteCommand = new Finisar.SQLite.SQLiteCommand(strSQL, pblVariable.goSqlite.GetSqlConnection());
                oSQLiteDataReader = oSQLiteCommand.ExecuteReader();

                // Only the first row of hvac_base_settings is read. With no rows, moACBaseSettings
                // keeps its earlier values.
                if (oSQLiteDataReader.Read() == true)
                {

                    moACBaseSettings.CoolFrom = byte.Parse(oSQLiteDataReader.GetValue(0).ToString());
                    moACBaseSettings.CoolTo = byte.Parse(oSQLiteDataReader.GetValue(1).ToString()); 
                    // ExistHeat is true only for a stored 1.
                    moACBaseSettings.ExistHeat = int.Parse(oSQLiteDataReader.GetValue(2).ToString()) == 1;
                    moACBaseSettings.HeatFrom = byte.Parse(oSQLiteDataReader.GetValue(3).ToString());
                    moACBaseSettings.HeatTo = byte.Parse(oSQLiteDataReader.GetValue(4).ToString());
                    // The unit is kept as stored text and later shown as-is next to the
                    // temperature combos.
                    moACBaseSettings.Unit = oSQLiteDataReader.GetValue(5).ToString();
                    moACBaseSettings.DefaultCoolTemperature = byte.Parse(oSQLiteDataReader.GetValue(6).ToString());
                    moACBaseSettings.DefaultHeatTemperature = byte.Parse(oSQLiteDataReader.GetValue(7).ToString());

                }
                else
                {
                    string strMsg = "Missing Some AC Settings!";
                    MessageBox.Show(strMsg);
                }
                

                oSQLiteDataReader.Close();


            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Shows or hides every heating control according to ExistHeat, so it reflects the settings
        /// loaded last.
        /// </summary>
        private void SetVisibleOfHVAC()
        {
            //for HVAC, heat controls only shown when heat exists
            lblHeat.Visible = moACBaseSettings.ExistHeat;
            cboHeatTemp.Visible = moACBaseSettings.ExistHeat;
            picHeatDown.Visible = moACBaseSettings.ExistHeat;
            picHeatUp.Visible = moACBaseSettings.ExistHeat;
            btnExecuteHeat.Visible = moACBaseSettings.ExistHeat;
            lblUnitOfTemp2.Visible = moACBaseSettings.ExistHeat;
        }

        /// <summary>
        /// Fills the cool and heat combos with every whole temperature in the inclusive ranges
        /// loaded from the database, selects the default temperatures and labels both units.
        /// </summary>
        private void InitAC()
        {
            try
            {
                cboCooTemp.Items.Clear();
                cboHeatTemp.Items.Clear(); 

                //For cooling
                byte btTemp = moACBaseSettings.CoolFrom;
                // The range is inclusive: CoolFrom 16 and CoolTo 30 give the 15 items "16" to
                // "30". If From is greater than To, the combo stays empty.
                for (; btTemp <= moACBaseSettings.CoolTo; btTemp++)
                {
                    cboCooTemp.Items.Add(btTemp.ToString());
                }

                //For heating
                btTemp = moACBaseSettings.HeatFrom;
                for (; btTemp <= moACBaseSettings.HeatTo; btTemp++)
                {
                    cboHeatTemp.Items.Add(btTemp.ToString());
                }

                //select combo by default value
                for (btTemp = 0; btTemp < cboCooTemp.Items.Count; btTemp++)
                {
                    // Items are matched by parsed value. A default outside the range matches
                    // nothing, so the combo is left with no selection after the Clear above.
                    if (byte.Parse(cboCooTemp.Items[btTemp].ToString()) == moACBaseSettings.DefaultCoolTemperature)
                    {
                        cboCooTemp.SelectedIndex = btTemp;
                        break;
                    }
                }

                // Same search for the heating default.
                for (btTemp = 0; btTemp < cboHeatTemp.Items.Count; btTemp++)
                {
                    if (byte.Parse(cboHeatTemp.Items[btTemp].ToString()) == moACBaseSettings.DefaultHeatTemperature)
                    {
                        cboHeatTemp.SelectedIndex = btTemp;
                        break;
                    }
                }

                // Both unit labels show the same stored unit text.
                lblUnitOfTemp1.Text = moACBaseSettings.Unit;
                lblUnitOfTemp2.Text = moACBaseSettings.Unit;



            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Splits marrayListFloorAndArea across the light, HVAC and shade combos by each floor's
        /// flags, in list order, and selects the first entry of each non-empty combo.
        /// </summary>
        private void ShowFloorAndArea()
        {

            try
            {

                cboFloorOfLight.Items.Clear();
                cboFloorOfHVAC.Items.Clear();
                cboFloorOfShade.Items.Clear(); 

                //Show floor and area
                for (int i=0; i < marrayListFloorAndArea.Count; i++)
                {
                    // A floor can appear in several combos; its flags decide each one
                    // independently.
                    pblVariable.StructFloor oStructFloor = (pblVariable.StructFloor)marrayListFloorAndArea[i];

                    if (oStructFloor.HasLight == true)
                    {
                        cboFloorOfLight.Items.Add(oStructFloor.Name);
                    }

                    if (oStructFloor.HasAC == true)
                    {
                        cboFloorOfHVAC.Items.Add(oStructFloor.Name);
                    }

                    if (oStructFloor.hasShade == true)
                    {
                        cboFloorOfShade.Items.Add(oStructFloor.Name);
                    }
                }

                // Each combo is checked separately, so an empty combo keeps no selection while the
                // others select their first entry.
                if (cboFloorOfLight.Items.Count > 0)
                    cboFloorOfLight.SelectedIndex = 0;
                if (cboFloorOfHVAC.Items.Count > 0)
                    cboFloorOfHVAC.SelectedIndex = 0;
                if (cboFloorOfShade.Items.Count > 0)
                    cboFloorOfShade.SelectedIndex = 0;

                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Maps a floor or area name to its ID by an exact, first-match search. Returns -1 when no
        /// floor has that name or the search throws.
        /// </summary>
        private int GetFloorID(string strFloorName)
        {
            int intResult = -1;
            try
            {

                for (int i = 0; i < marrayListFloorAndArea.Count; i++)
                {
                    pblVariable.StructFloor oStructFloor = (pblVariable.StructFloor)marrayListFloorAndArea[i];

                    if (oStructFloor.Name.Equals(strFloorName))
                    {
                        intResult = oStructFloor.ID;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }

            return intResult;
        }

        /// <summary>
        /// Shows only the HVAC panel by hiding every panel through SetPanVisible and then showing
        /// this one.
        /// </summary>
        private void picHVAC_Click(object sender, EventArgs e)
        {
            try
            {
                SetPanVisible(false);
                panHVAC.Visible = true;
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Sets the same visibility on all nine system panels. Callers pass false and then show the
        /// single panel they want.
        /// </summary>
        private void SetPanVisible(bool blnVisible)
        {
            panLight.Visible = blnVisible;
            panHVAC.Visible = blnVisible;
            panMusic.Visible =  blnVisible;
            panSecurity.Visible = blnVisible;
            panMacro.Visible = blnVisible;
            panShade.Visible = blnVisible;
            panCamera.Visible = blnVisible;
            panService.Visible = blnVisible;
            panPumps.Visible = blnVisible;
        }

        /// <summary>
        /// Shows only the music panel, in the same way as picHVAC_Click.
        /// </summary>
        private void picMusic_Click(object sender, EventArgs e)
        {
            try
            {
                SetPanVisible(false);
                panMusic.Visible = true;
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Rebuilds marrayListSystem from the visible rows of system_define, in SequenceNo order,
        /// and computes the system page count for ShowSystem.
        /// </summary>
        private void LoadSystemFromDB()
        {
            try
            {
                
                Finisar.SQLite.SQLiteDataReader oSQLiteDataReader;

                
                string strSQL;

               
                // The list is cleared in place rather than reassigned, so every reader of this
                // field sees the new contents.
                if (marrayListSystem != null)
                {
                    marrayListSystem.Clear();
                }


                int intID;//system id

                string strName;
                string strIconNormalName;
                string strIconSelectedName;
               

                Finisar.SQLite.SQLiteCommand oSQLiteCommand; 

                
                 strSQL = "select SystemID,SystemName,IconNormalName,IconSelectedName"
                   + " from system_define where IsVisible=1 order by SequenceNo";
                oSQLiteCommand = new Finisar.SQLite.SQLiteCommand(strSQL, pblVariable.goSqlite.GetSqlConnection());
                oSQLiteDataReader = oSQLiteCommand.ExecuteReader();



                while (oSQLiteDataReader.Read())
                {

                    // SystemID must be an integer; a bad value stops the load before the page
                    // count below is recomputed.
                    intID = int.Parse(oSQLiteDataReader.GetValue(0).ToString());

                    strName = oSQLiteDataReader.GetValue(1).ToString();

                    strIconNormalName = oSQLiteDataReader.GetValue(2).ToString();

                    strIconSelectedName = oSQLiteDataReader.GetValue(3).ToString();

                    //add to list
                    pblVariable.StructSystem oSystem;
                    oSystem.ID = intID;
                    oSystem.Name = strName;
                    oSystem.IconNormalName = strIconNormalName;
                    oSystem.IconSelectedName = strIconSelectedName; 
                    // StructSystem is a struct, so each Add stores a boxed copy.
                    marrayListSystem.Add(oSystem);
                   

                }


                oSQLiteDataReader.Close();


                // Ceiling division: 13 systems with 6 per page gives 2 with remainder 1, so 3
                // pages.
                mintTotalPagesOfSystem = marrayListSystem.Count / CONST.CONST_MAX_SYSTEM_EACH_PAGE;
                if ((marrayListSystem.Count % CONST.CONST_MAX_SYSTEM_EACH_PAGE) > 0)
                {
                    mintTotalPagesOfSystem = mintTotalPagesOfSystem + 1;
                }


            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Shows one 1-based page of systems on six icon slots. The selected system gets its
        /// selected icon, and each slot's hidden ID label is set for the click handlers.
        /// </summary>
        private void  ShowSystem(int intCurPageNo)
        {
            try
            {
                // Hides the six icons and name labels first, so unused slots on a short last page
                // stay hidden. The ID labels are not touched.
                SetVisibleOfSystem(false); 

               int idx;

                // The page window uses the same begin/end arithmetic and clipping as
                // ShowMusicSource, with CONST_MAX_SYSTEM_EACH_PAGE as the page size.
                int intBeginNoOfCurrentPage = (intCurPageNo - 1) * CONST.CONST_MAX_SYSTEM_EACH_PAGE;
                int intEndNoOfCurrentPage = intCurPageNo * CONST.CONST_MAX_SYSTEM_EACH_PAGE - 1;
                if (intEndNoOfCurrentPage > marrayListSystem.Count - 1)
                {
                    intEndNoOfCurrentPage = marrayListSystem.Count - 1;
                }




                PictureBox pic;
                Label lblIDInPan;
                Label lblNameInPan;

               
                string strFolderPath;

                // On the emulator, icon files are read from the root path itself; otherwise they
                // come from an "icons/" folder under it.
                if (pblVariable.gblnRunOnEmulator == true)
                {
                    strFolderPath = pblVariable.gstrRootPath;
                }
                else
                {
                    strFolderPath = pblVariable.gstrRootPath + "icons/";
                }
               

                int intIndex = 1;
                for (idx= intBeginNoOfCurrentPage; idx <= intEndNoOfCurrentPage; idx++)
                {
                    pblVariable.StructSystem oSystem = (pblVariable.StructSystem)marrayListSystem[idx];

                   
                    // Slots are numbered 1–6. More items than that on one page make the method
                    // return before the current page and label are updated.
                    switch (intIndex)
                    {
                        case 1:
                            pic = picSystem1;
                            lblIDInPan = lblSystem1ID;
                            lblNameInPan = lblSystem1;
                            break;
                        case 2:
                            pic = picSystem2;
                            lblIDInPan = lblSystem2ID;
                            lblNameInPan = lblSystem2;
                            break;
                        case 3:
                            pic = picSystem3;
                            lblIDInPan = lblSystem3ID;
                            lblNameInPan = lblSystem3;
                            break;
                        case 4:
                            pic = picSystem4;
                            lblIDInPan = lblSystem4ID;
                            lblNameInPan = lblSystem4;
                            break;
                        case 5:
                            pic = picSystem5;
                            lblIDInPan = lblSystem5ID;
                            lblNameInPan = lblSystem5;
                            break;
                        case 6:
                            pic = picSystem6;
                            lblIDInPan = lblSystem6ID;
                            lblNameInPan = lblSystem6;
                            break;
                      
                        default:
                            return;
                    }


                    string strFileName;
                    //set icon and file name of icon
                    if (oSystem.ID == mintCurSystemID)
                    {
                        // The system matching mintCurSystemID is drawn with its selected icon.
                        strFileName = oSystem.IconSelectedName;

                        //Set default system on area
                        if (mintCurSystemNo < 0)
                        {
                            // When no slot number is recorded yet (a negative value), the slot
                            // where the current system appears becomes the recorded one.
                            // HandleSystemEvent later uses it as the old slot.
                            mintCurSystemNo = intIndex;
                        }
                    }
                    else
                    {
                        strFileName = oSystem.IconNormalName;
                    }

                    // The Bitmap is loaded from disk. A missing file throws, the catch reports it,
                    // and the remaining slots on this page stay hidden.
                    pblSysFunction.pblpicSetImage(pic, new Bitmap(strFolderPath + strFileName));
                    
                    pic.SizeMode = PictureBoxSizeMode.StretchImage;


                    pic.Visible = true;

                    // The ID label holds the system ID that picSystemN_Click parses and
                    // HandleSystemEvent compares against.
                    lblIDInPan.Text = oSystem.ID.ToString();
                    lblNameInPan.Text = oSystem.Name;
                    lblNameInPan.Visible = true;

                    intIndex++;

                }

                mintCurPageNoOfSystem = intCurPageNo;
                // Produces text such as "2 of 3".
                lblPageOfSystem.Text = mintCurPageNoOfSystem.ToString() + " of " + mintTotalPagesOfSystem.ToString();



            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void SetVisibleOfSystem(bool blnVisible)
        {
            
            picSystem1.Visible = blnVisible;
            picSystem2.Visible = blnVisible;
            picSystem3.Visible = blnVisible;
            picSystem4.Visible = blnVisible;
            picSystem5.Visible = blnVisible;
            picSystem6.Visible = blnVisible;


            lblSystem1.Visible = blnVisible;
            lblSystem2.Visible = blnVisible;
            lblSystem3.Visible = blnVisible;
            lblSystem4.Visible = blnVisible;
            lblSystem5.Visible = blnVisible;
            lblSystem6.Visible = blnVisible;

        }

        private void SetVisibleOfMusicSource(bool blnVisible)
        {

            btnSource1.Visible = blnVisible;
            btnSource2.Visible = blnVisible;
            btnSource3.Visible = blnVisible;
            btnSource4.Visible = blnVisible;



        }


        /// <summary>
        /// Moves the system view back one page, wrapping from page 1 to the last page. For example,
        /// on page 1 of 3 it shows page 3.
        /// </summary>
        private void picPreviousPageInSystem_Click(object sender, EventArgs e)
        {
            try
            {

                // The button is disabled while the page redraws and re-enabled in the finally
                // block, even when ShowSystem fails.
                picPreviousPageInSystem.Enabled = false; //to avoid mis-op

                int intNextPageNo;
                if (mintCurPageNoOfSystem == 1)
                {
                    intNextPageNo = mintTotalPagesOfSystem;
                }
                else
                {
                    intNextPageNo = mintCurPageNoOfSystem - 1;
                }

                ShowSystem(intNextPageNo);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                picPreviousPageInSystem.Enabled = true;
            }
        }

        /// <summary>
        /// Moves the system view forward one page, wrapping from the last page to page 1. For
        /// example, on page 3 of 3 it shows page 1.
        /// </summary>
        private void picNextPageInSystem_Click(object sender, EventArgs e)
        {
            try
            {


                picNextPageInSystem.Enabled = false; //to avoid mis-op



                int intNextPageNo;
                // Compares against the page count computed by LoadSystemFromDB.
                if (mintCurPageNoOfSystem == mintTotalPagesOfSystem)
                {
                    intNextPageNo = 1;
                }
                else
                {
                    intNextPageNo = mintCurPageNoOfSystem + 1;
                }

                ShowSystem(intNextPageNo);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                picNextPageInSystem.Enabled = true;
            }

        }

        /// <summary>
        /// Switches the selected system. It restores the old slot's normal icon, draws the new
        /// slot's selected icon, records the new ID and slot, and shows only the matching panel.
        /// Slot numbers are 1–6 positions on the current page, not system IDs.
        /// </summary>
        private void HandleSystemEvent(int intCurSystemID, int intCurSystemNo,int intOldSystemID,int intOldSystemNo)
        {
            try
            {
                PictureBox pic = null;
                Label lblID = null;
                string strOldFileName = null;

                string strFileName = null;

                //change old icon
                if (intOldSystemNo >= 1 && intOldSystemNo <= CONST.CONST_MAX_SYSTEM_EACH_PAGE)
                {
                    // Only slots 1–6 are mapped. For a number inside the page-size range but
                    // outside these cases, lblID stays null and the old icon is left alone.
                    switch (intOldSystemNo)
                    {
                        case 1:
                            pic = picSystem1;
                            lblID = lblSystem1ID;
                            break;
                        case 2:
                            pic = picSystem2;
                            lblID = lblSystem2ID;
                            break;
                        case 3:
                            pic = picSystem3;
                            lblID = lblSystem3ID;
                            break;
                        case 4:
                            pic = picSystem4;
                            lblID = lblSystem4ID;
                            break;
                        case 5:
                            pic = picSystem5;
                            lblID = lblSystem5ID;
                            break;
                        case 6:
                            pic = picSystem6;
                            lblID = lblSystem6ID;
                            break;
                    }


                    // The old icon is restored only if that slot still shows the old system. After
                    // a page change the same slot may hold a different system, whose icon must not
                    // be replaced.
                    if (lblID != null && int.Parse(lblID.Text) == intOldSystemID)
                    {
                        // true asks GetIconNameOfSystem for the normal icon; the new slot below
                        // uses false to get the selected icon.
                        strOldFileName = GetIconNameOfSystem(intOldSystemID, true);

                        pic.Image = new Bitmap(pblVariable.gstrRootPathOfIcon + strOldFileName);
                    }


                }

                //new pic
                strFileName = GetIconNameOfSystem(intCurSystemID, false);


                switch (intCurSystemNo)
                {
                    case 1:
                        pic = picSystem1;
                        break;
                    case 2:
                        pic = picSystem2;
                        break;
                    case 3:
                        pic = picSystem3;
                        break;
                    case 4:
                        pic = picSystem4;
                        break;
                    case 5:
                        pic = picSystem5;
                        break;
                    case 6:
                        pic = picSystem6;
                        break;

                    // A slot number outside 1–6 returns here, before any selection state or panel
                    // changes.
                    default:
                        return;
                }



                // Icons here are loaded from gstrRootPathOfIcon, not from the folder that
                // ShowSystem chooses.
                pic.Image = new Bitmap(pblVariable.gstrRootPathOfIcon + strFileName);
                 pic.Refresh();

                //update system information
                mintCurSystemID = intCurSystemID;
                // Both the form fields and the global system ID are updated, and only after the
                // icons are drawn, so a failed image load leaves the previous selection recorded.
                mintCurSystemNo = intCurSystemNo;
                pblVariable.gintCurSystemID = intCurSystemID;

                // All panels are hidden first. An ID that matches no case below leaves every panel
                // hidden.
                SetPanVisible(false);
                //show this system content
                switch (intCurSystemID)
                {
                    case CONST.CONST_SYS_LIGHT:
                        panLight.Visible = true;
                        break;
                    case CONST.CONST_SYS_HVAC:
                        panHVAC.Visible = true;
                        break;
                    case CONST.CONST_SYS_CAMERA:
                        panCamera.Visible = true;
                        break;
                    case CONST.CONST_SYS_MACRO:
                        panMacro.Visible = true;
                        break;
                    case CONST.CONST_SYS_MUSIC:
                        panMusic.Visible = true;
                        // Selecting music also sets the global flag asking for the music zone
                        // power state to be read.
                        pblVariable.gblnNeedReadMusicZonePower = true;
                        break;
                    case CONST.CONST_SYS_SECURITY:
                        panSecurity.Visible = true;
                        break;
                    case CONST.CONST_SYS_SHADE:
                        panShade.Visible = true;
                        break;
                    case CONST.CONST_SYS_SERVICE:
                        panService.Visible = true;
                        break;
                    case CONST.CONST_SYS_PUMP:
                        panPumps.Visible = true;
                        break;
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reads the system ID stored in slot 1's hidden label and selects it, passing slot 1 and
        /// the current selection as the old one.
        /// </summary>
        private void picSystem1_Click(object sender, EventArgs e)
        {
            try
            {
                int intCurSystemID = int.Parse(lblSystem1ID.Text); 
                HandleSystemEvent(intCurSystemID,1,mintCurSystemID,mintCurSystemNo);

            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Returns a system's normal icon file name when blnIsNormalIcon is true and its selected
        /// icon name otherwise, for the first matching ID. Returns null when the ID is not in
        /// marrayListSystem.
        /// </summary>
        private string GetIconNameOfSystem(int intID, bool blnIsNormalIcon)
        {
            string strResult = null;
            try
            {

                for (int i = 0; i < marrayListSystem.Count; i++)
                {
                    pblVariable.StructSystem oSystem = (pblVariable.StructSystem)marrayListSystem[i];
                    if (oSystem.ID == intID)
                    {
                        if (blnIsNormalIcon == true)
                        {
                            strResult = oSystem.IconNormalName;
                        }
                        else
                        {
                            strResult = oSystem.IconSelectedName;
                        }
                        break;
                    }
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }

            return strResult;
        }

        /// <summary>
        /// Same as picSystem1_Click for slot 2.
        /// </summary>
        private void picSystem2_Click(object sender, EventArgs e)
        {
            try
            {
                int intCurSystemID = int.Parse(lblSystem2ID.Text);
                HandleSystemEvent(intCurSystemID, 2, mintCurSystemID, mintCurSystemNo);

            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
        }
       
    }
}
