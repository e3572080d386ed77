/*
 * Handles several pages of the main form: shades, cameras, service requests, music, light level,
 * pumps and license registration. Shade buttons read ordered command rows from SQLite for the
 * selected floor and action, send each one over UDP through pblVariable.goUDP, and report the
 * outcome in a label. Camera and pump rows are loaded from SQLite into array lists and shown a
 * page at a time in fixed slots: two for cameras and four for pumps. Two background loops run
 * here. One fetches JPEG snapshots over HTTP for the two camera slots. The other polls the music
 * zone over UDP, using shared flags in pblVariable that the song buttons set to request extra
 * reads. Registration checks a typed license and exits the application after four failed attempts.
 */
#region // using
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Net;
using System.Diagnostics;
using Finisar.SQLite;
using System.IO;
using System.Text.RegularExpressions;
#endregion
namespace GALLANIX_Automation
{
	public partial class frmMain : System.Windows.Forms.Form
	{
		#region // Shade

		/// <summary>
		/// Changing floor calls ClearShade, restores the unpressed shade icons, and then shows or
		/// hides the stop control for the newly selected floor.
		/// </summary>
		private void cboFloorOfShade_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ClearShade();
			InitShade();
			SetVisibleOfShade();
		}

		/// <summary>
		/// Looks up the selected floor in marrayListFloorAndArea by ID and shows the stop picture
		/// and label only if that floor has the shade-stop function. A floor with no matching entry
		/// hides them, because the flag starts false.
		/// </summary>
		private void SetVisibleOfShade()
		{
			try
			{
				int i,intFloorID;
				bool blnHasShadeStop=false;
				// The floor name in the combo is turned into an ID, which is then compared with
				// each StructFloor.ID below.
				intFloorID=GetFloorID(cboFloorOfShade.Text);

				for(i=0;i<marrayListFloorAndArea.Count;i++)
				{
					pblVariable.StructFloor structFloorTemp=(pblVariable.StructFloor) marrayListFloorAndArea[i];
					if(structFloorTemp.ID==intFloorID)
					{
						blnHasShadeStop=structFloorTemp.HasFunctionOfShadeStop;
						break;
					}
				}

				this.picShadeStop.Visible=blnHasShadeStop;
				this.lblShadeStop.Visible=blnHasShadeStop;

					
			}
			catch(System.Exception objError)
			{
				System.Windows.Forms.MessageBox.Show(objError.Message);
				Debug.WriteLine(objError.Message); 
				return ;
			}
		}

		/// <summary>
		/// Runs one shade action for the floor in cboFloorOfShade. It highlights the pressed icon,
		/// reads the shade_commands rows for that floor and control type, sends each row over UDP
		/// and writes the outcome to lblResultOfShade. It returns true only when the loop ran to
		/// the end without a cancel or a failed send, which includes the case where there are no
		/// rows.
		/// </summary>
		private bool HandleShadeCommands(int intControlType)
		{
			bool blnIsSuccess=false;
			bool blnExecuted=false;
			bool blnFoundCmd=false;
			bool blnIsAborted=false;
			///intControlType=0-Stop,1=Open,2=Close
			string strResult;
			string strFilePath;
			SQLiteDataReader sqliteDR=null;
			byte bytFlag=0;
			try
			{
				
				// An empty floor name stops here, before any icon change or query, and is reported
				// as a configuration problem.
				if(this.cboFloorOfShade.Text.Length<=0)
				{
					this.lblResultOfShade.Text="OOps! Check Configuration!";
				
					this.lblResultOfShade.ForeColor=Color.Red;
					this.lblResultOfShade.Refresh();
					return false;
				}

				// Resets all three icons so that only the one chosen below shows its pressed "_s"
				// image.
				InitShade();

				strFilePath=pblVariable.gstrRootPathOfIcon;
				// A control type that matches no case leaves all icons unpressed but still runs
				// the query.
				switch(intControlType)
				{
					case CONST.CONST_SHADE_OPEN:
						strFilePath=strFilePath+"shade_open_s.jpg";
						pblSysFunction.pblpicSetImage(this.picShadeOpen,new Bitmap(strFilePath));
						this.picShadeOpen.Refresh();
						break;
					case CONST.CONST_SHADE_STOP:
						strFilePath=strFilePath+"shade_stop_s.jpg";
						pblSysFunction.pblpicSetImage(this.picShadeStop,new Bitmap(strFilePath));
						this.picShadeStop.Refresh();
						break;
					case CONST.CONST_SHADE_CLOSE:
						strFilePath=strFilePath+"shade_close_s.jpg";
						pblSysFunction.pblpicSetImage(this.picShadeClose,new Bitmap(strFilePath));
						this.picShadeClose.Refresh();
						break;
				}

				int intFloorAndAreaID=GetFloorID(this.cboFloorOfShade.Text);

				this.lblResultOfShade.Text="Executing,please wait...";
				this.lblResultOfShade.ForeColor=Color.Gray;
				this.lblResultOfShade.Refresh();

				string strSQLCommand;
				// Rows are ordered by SequenceNo, so devices receive commands in the configured
				// order. The reads below use column positions 0 to 6, so the select list order
				// must stay as it is.
				strSQLCommand="select SubnetID,DeviceID,CommandTypeID,FirstParameter,SecondParameter,ThirdParameter,DelayMillisecondAfterSend  from shade_commands where FloorAndAreaID="+intFloorAndAreaID+" and ShadeControlType="+intControlType+" order by SequenceNo";
			
			
				SQLiteCommand sqliteCommandTemp=new SQLiteCommand(strSQLCommand, pblVariable.goSqlite.GetSqlConnection());
				sqliteDR=sqliteCommandTemp.ExecuteReader();

				byte byteSubnetID,byteDeviceID,byteAction,byteTargetAddress;
				ushort ushortFirstParameter,ushortSecondParameter;
				int intDelayAfterSend;
				
				while(sqliteDR.Read()) //执行命令表中的每一条record
				{
					

					// Records that at least one row exists, which after the loop separates the
					// no-configuration result from success.
					if(!blnFoundCmd) blnFoundCmd=true;
					// The cancel flag is checked before each row, so a cancel stops only the
					// remaining commands; commands already sent stay sent.
					if(mblnIsCancelExcute)
					{
						blnIsAborted=true;
						break;
					}

					// Each value goes through ToString and Parse, so a NULL or out-of-range value
					// throws and lands in the catch with bytFlag still 0. For example, 300 does
					// not fit a byte column.
					byteSubnetID=byte.Parse(sqliteDR.GetValue(0).ToString());
					byteDeviceID=byte.Parse(sqliteDR.GetValue(1).ToString());
					byteAction=byte.Parse(sqliteDR.GetValue(2).ToString());
					byteTargetAddress=byte.Parse(sqliteDR.GetValue(3).ToString());
					ushortFirstParameter=ushort.Parse(sqliteDR.GetValue(4).ToString());
					ushortSecondParameter=ushort.Parse(sqliteDR.GetValue(5).ToString());
					intDelayAfterSend=int.Parse(sqliteDR.GetValue(6).ToString());

					
					// Delays below CONST_MIN_DELAY_MILLISECONDS are raised to that minimum before
					// being passed to SendCommand with the command.
					if(intDelayAfterSend<CONST.CONST_MIN_DELAY_MILLISECONDS) intDelayAfterSend=CONST.CONST_MIN_DELAY_MILLISECONDS;

					blnIsSuccess=pblVariable.goUDP.SendCommand(byteSubnetID,byteDeviceID,byteAction,byteTargetAddress,ushortFirstParameter,ushortSecondParameter,intDelayAfterSend,false,false);
					
					// The first failed send ends the loop, and later rows are not sent.
					if(blnIsSuccess==false)
					{
						blnIsAborted=true;
						break;
					}

				} //执行命令表中的每一条record

				// After an abort, bytFlag stays 0 and blnExecuted stays false. The label text then
				// comes from whichever result constant equals 0 in the switch below, or "Unknown"
				// if none does.
				if(!blnIsAborted)
				{
					if(!blnFoundCmd)
					{
						bytFlag=CONST.CONST_RESULT_NO_DATA;

					}
					else
					{
						bytFlag=CONST.CONST_RESULT_SUCCESS;
					}

					blnExecuted=true;
				}
				sqliteDR.Close();	
			}
			catch(System.Exception objError)
			{
				System.Windows.Forms.MessageBox.Show(objError.Message);
			}
			finally
			{
				// Closes the reader when an exception skipped the Close at the end of the try
				// block.
				if(sqliteDR!=null && !sqliteDR.IsClosed) sqliteDR.Close();

				switch(bytFlag)
				{
					case CONST.CONST_RESULT_FAIL:
						strResult="Sorry!Failed!";
						break;
					case CONST.CONST_RESULT_SUCCESS:
						strResult="Executed";
						break;
					case CONST.CONST_RESULT_NO_DATA:
						strResult="OOps! Check Configuration!";
						break;
					case CONST.CONST_RESULT_INVALID_DATA:
						strResult="Invalid Data!";
						break;
					default:
						strResult="Unknown";
						break;
				}
				// Only success keeps the gray color set before sending; every other outcome shows
				// red text.
				if(bytFlag!=CONST.CONST_RESULT_SUCCESS)
				{
					this.lblResultOfShade.ForeColor=Color.Red;
				}				
				this.lblResultOfShade.Text=strResult;
				this.lblResultOfShade.Refresh();

			}
			
			return blnExecuted;
			
		}

		
		/// <summary>
		/// The three icon click handlers differ only in the control type they pass to
		/// HandleShadeCommands, and they ignore its boolean result.
		/// </summary>
		private void picShadeOpen_Click(object sender, System.EventArgs e)
		{
			try
			{
				HandleShadeCommands(CONST.CONST_SHADE_OPEN);
			}
			catch(System.Exception objError)
			{
				System.Windows.Forms.MessageBox.Show(objError.Message);
				Debug.WriteLine(objError.Message); 

				return ;
			}
		}

		
		private void picShadeClose_Click(object sender, System.EventArgs e)
		{
			try
			{
				HandleShadeCommands(CONST.CONST_SHADE_CLOSE);
			}
			catch(System.Exception objError)
			{
				System.Windows.Forms.MessageBox.Show(objError.Message);
				Debug.WriteLine(objError.Message); 

				return ;
			}
		}

		private void picShadeStop_Click(object sender, System.EventArgs e)
		{
			try
			{
				HandleShadeCommands(CONST.CONST_SHADE_STOP);
			}
			catch(System.Exception objError)
			{
				System.Windows.Forms.MessageBox.Show(objError.Message);
				Debug.WriteLine(objError.Message); 

				return ;
			}
		}


		/// <summary>
		/// Loads the unpressed open, close and stop images from gstrRootPathOfIcon in that order.
		/// If a file is missing, its error is shown and the icons after it keep their current
		/// images.
		/// </summary>
		private void InitShade()
		{
			try
			{
				string strFilePath;
				string strRootPathOfIcon=pblVariable.gstrRootPathOfIcon;
				strFilePath=strRootPathOfIcon+"shade_open.jpg";
				pblSysFunction.pblpicSetImage(this.picShadeOpen,new Bitmap(strFilePath));
				this.picShadeOpen.Refresh();

				strFilePath=strRootPathOfIcon+"shade_close.jpg";
				pblSysFunction.pblpicSetImage(this.picShadeClose,new Bitmap(strFilePath));
				this.picShadeClose.Refresh();

				strFilePath=strRootPathOfIcon+"shade_stop.jpg";
				pblSysFunction.pblpicSetImage(this.picShadeStop,new Bitmap(strFilePath));
				this.picShadeStop.Refresh();
			}
			catch(System.Exception objError)
			{
				System.Windows.Forms.MessageBox.Show(objError.Message);
				Debug.WriteLine(objError.Message); 
				return ;	
			}
		}

		#endregion
		#region //Camera


		/// <summary>
		/// Requests strURL with the given credentials and decodes the response body into a Bitmap.
		/// It returns null when the request fails, when the body cannot be decoded, or when
		/// moThreadOfCamera has been cleared. Errors are not rethrown, so the polling loop keeps
		/// running.
		/// </summary>
		private Image GetImageOfCamera(string strURL,string strUserName,string strPSW)
		{
			Image imgTemp=null;
			try
			{
			    

				HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(strURL);
								
				request.Credentials=new NetworkCredential(strUserName,strPSW);
				
				WebResponse response = request.GetResponse();
				Stream stream = response.GetResponseStream();

				try
				{
					// This check runs after the response arrives, so if the camera thread is
					// stopped during a slow request, the method returns without decoding. The
					// finally block still disposes the stream.
					if(moThreadOfCamera==null) return null;

					try
					{
						imgTemp=new Bitmap(stream);
					}
					catch(System.Exception objError)
					{
						Debug.WriteLine("Capture failed: " +objError.Message); 
					}
				
    
					
					response.Close();
				}
				finally
				{
					if(stream!=null) stream.Dispose();
				}
														
			}
			catch(System.Exception objError)
			{
				objError=objError;
			}

			return imgTemp;
		}


		//shows the camera's new frame; the frame it replaces is disposed on the UI thread, which may still be painting it
		private void SetImageOfCamera(PictureBox picCamera,Image imgNew)
		{
			Image imgOld=picCamera.Image;
			picCamera.Image=imgNew;
			if(imgOld!=null && !pblVariable.gblnIsCloseApp) this.BeginInvoke(new MethodInvoker(imgOld.Dispose));
		}

		/// <summary>
		/// Body of the camera thread. Every CONST_DELAY_OF_CAMERA milliseconds it fetches a frame
		/// for each slot whose URL is set. It exits when moThreadOfCamera becomes null or
		/// gblnIsCloseApp is set. Both fetches run one after the other on this thread, so a slow
		/// camera also delays the other slot.
		/// </summary>
		private void RefreshCameraJPEG()
		{
			try
			{
				
				while(true)
				{
					if(moThreadOfCamera==null)
						break;

					if(pblVariable.gblnIsCloseApp) return;
					
					// A null fetch result is still passed on, which blanks the slot until the next
					// successful frame.
					if(mstrCurURLOfJPEG1!=null) SetImageOfCamera(picCamera1,GetImageOfCamera(mstrCurURLOfJPEG1,mstrUserNameOfCamera1,mstrPSWOfCamera1));
					if(mstrCurURLOfJPEG2!=null) SetImageOfCamera(picCamera2,GetImageOfCamera(mstrCurURLOfJPEG2,mstrUserNameOfCamera2,mstrPSWOfCamera2));
					
					System.Threading.Thread.Sleep(CONST.CONST_DELAY_OF_CAMERA);
				}
			}
			catch(System.Exception objError)
			{
				System.Windows.Forms.MessageBox.Show(objError.Message);
				Debug.WriteLine(objError.Message); 
			}
		}

		/// <summary>
		/// Clears both slot URLs so the camera loop stops fetching them until ShowCamera fills the
		/// slots for the new page. Credentials are left in place and are overwritten when a slot is
		/// filled.
		/// </summary>
		private void InitForCamera()
		{
			mstrCurURLOfJPEG1=null;
			mstrCurURLOfJPEG2=null;

			lblCameraName1.Text=null;
			lblCameraName2.Text=null;

		}

		/// <summary>
		/// Fills the two camera slots from page intCurPageNo, counting pages from 1. For example,
		/// with a page size of 2 and 3 cameras, page 2 gives a first index of 2 and a last index of
		/// 3, clamped to 2. Only slot 1 is then filled, and slot 2 stays cleared.
		/// </summary>
		private void ShowCamera(int intCurPageNo)
		{
			try
			{
				int i;

				int intFirstPos=(intCurPageNo-1)*CONST.CONST_MAX_CAMERA_EACH_PAGE;
				int intLastPos=intCurPageNo*CONST.CONST_MAX_CAMERA_EACH_PAGE-1;
				
				// Clamps the last index for a short final page. With an empty list the last index
				// is -1 and the loop does not run.
				if(intLastPos>marrayListCamera.Count-1) intLastPos=marrayListCamera.Count-1;

				InitForCamera();

				int intIndexOfGp=1;
				pblVariable.StructCamera structCameraTemp;
				for(i=intFirstPos;i<=intLastPos;i++)
				{
					structCameraTemp=(pblVariable.StructCamera )marrayListCamera[i];

					switch(intIndexOfGp)
					{
						case 1:
							mstrCurURLOfJPEG1=structCameraTemp.URLOfJPEG;
							mstrUserNameOfCamera1=structCameraTemp.UserName;
							mstrPSWOfCamera1=structCameraTemp.Password;

							this.lblCameraName1.Text=structCameraTemp.Name;
							break;
						case 2:
							mstrCurURLOfJPEG2=structCameraTemp.URLOfJPEG;
							mstrUserNameOfCamera2=structCameraTemp.UserName;
							mstrPSWOfCamera2=structCameraTemp.Password;
							
							this.lblCameraName2.Text=structCameraTemp.Name;
							break;
						// If the page size is above two, a third entry reaches this branch, which
						// returns before the page number and label are updated.
						default:
							return;
					}

					intIndexOfGp++;
					
				} //for

			
				// The current page is stored only after the slots are filled. It is the value the
				// previous and next buttons step from.
				mintCurPageNoOfCamera=intCurPageNo;

				this.lblCurPageNoOfCamera.Text="(Page:"+intCurPageNo.ToString()+" of "+mintTotalPagesOfCamera.ToString()+")";
			}
			catch(System.Exception objError)
			{
				System.Windows.Forms.MessageBox.Show(objError.Message);
				Debug.WriteLine(objError.Message); 
			}
		}

		/// <summary>
		/// Reloads marrayListCamera from the camera table in SequenceNo order, using Remark as the
		/// display name and keeping NULL user names and passwords as null. It then recomputes the
		/// page count by ceiling division: 5 cameras at 2 per page gives 5/2 = 2, plus 1 for the
		/// remainder, so 3 pages.
		/// </summary>
		private void LoadCameraFromDB()
		{
			try
			{
				if(marrayListCamera!=null) marrayListCamera.Clear();

				
				SQLiteDataReader sqliteDR;
				
				string strCMD="select ID,Remark,URLOfJPEG,UserName,Password from camera order by SequenceNo";

				SQLiteCommand sqliteCommandTemp=new SQLiteCommand(strCMD, pblVariable.goSqlite.GetSqlConnection());
				sqliteDR=sqliteCommandTemp.ExecuteReader();


				while(sqliteDR.Read())
				{
					pblVariable.StructCamera structCameraTemp;

					structCameraTemp.ID=int.Parse(sqliteDR.GetValue(0).ToString());
					structCameraTemp.Name=sqliteDR.GetValue(1).ToString();
					structCameraTemp.URLOfJPEG=sqliteDR.GetValue(2).ToString();

					if(sqliteDR.IsDBNull(3)) 
						structCameraTemp.UserName=null;
					else
						structCameraTemp.UserName=sqliteDR.GetValue(3).ToString();

					if(sqliteDR.IsDBNull(4)) 
						structCameraTemp.Password=null;
					else
						structCameraTemp.Password=sqliteDR.GetValue(4).ToString();


					marrayListCamera.Add(structCameraTemp);

				} //while

				sqliteDR.Close();

				//cal the total pages
				mintTotalPagesOfCamera=marrayListCamera.Count/CONST.CONST_MAX_CAMERA_EACH_PAGE;
				if(marrayListCamera.Count%CONST.CONST_MAX_CAMERA_EACH_PAGE>0) mintTotalPagesOfCamera++;

			}
			catch(System.Exception objError)
			{
				System.Windows.Forms.MessageBox.Show(objError.Message);
				Debug.WriteLine(objError.Message); 
			}


		}

		/// <summary>
		/// Steps back one page, wrapping from page 1 to the last page. With one page or none,
		/// nothing changes and nothing is redrawn.
		/// </summary>
		private void picPREVCamera_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(mintTotalPagesOfCamera<=1) return;

				if(mintCurPageNoOfCamera==1) 
				{
					mintCurPageNoOfCamera=mintTotalPagesOfCamera;
				}
				else
				{
					mintCurPageNoOfCamera=mintCurPageNoOfCamera-1;
				}

				ShowCamera(mintCurPageNoOfCamera);

			}
			catch(System.Exception objError)
			{
				System.Windows.Forms.MessageBox.Show(objError.Message);
				Debug.WriteLine(objError.Message); 
			}
			
		}

		/// <summary>
		/// Steps forward one page, wrapping from the last page to page 1, under the same one-page
		/// guard as the previous button.
		/// </summary>
		private void picNextCamera_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(mintTotalPagesOfCamera<=1) return;

				if(mintCurPageNoOfCamera==mintTotalPagesOfCamera) 
				{
					mintCurPageNoOfCamera=1;
				}
				else
				{
					mintCurPageNoOfCamera=mintCurPageNoOfCamera+1;
				}

				ShowCamera(mintCurPageNoOfCamera);

			}
			catch(System.Exception objError)
			{
				System.Windows.Forms.MessageBox.Show(objError.Message);
				Debug.WriteLine(objError.Message); 
			}
			
		}

		private void picCamera_Click(object sender, System.EventArgs e)
		{
			try
			{

			}
			catch(System.Exception objError)
			{
				System.Windows.Forms.MessageBox.Show(objError.Message);
				Debug.WriteLine(objError.Message); 
			}
			
		}

		private void picFullScreenCamera_Click(object sender, System.EventArgs e)
		{
		
		}
		#endregion
		#region //Service

		/// <summary>
		/// Passes false here and true from picNextService_Click; the actual stepping through
		/// cboService is done in pblcboIndexChange.
		/// </summary>
		private void picPREVService_Click(object sender, System.EventArgs e)
		{
			try
			{
				pblSysFunction.pblcboIndexChange(this.cboService,false);
			}
			catch(System.Exception objError)
			{
				System.Windows.Forms.MessageBox.Show(objError.Message);
				Debug.WriteLine(objError.Message); 
			}
		}

		private void picNextService_Click(object sender, System.EventArgs e)
		{
			try
			{
				pblSysFunction.pblcboIndexChange(this.cboService,true);
			}
			catch(System.Exception objError)
			{
				System.Windows.Forms.MessageBox.Show(objError.Message);
				Debug.WriteLine(objError.Message); 
			}
		}

		/// <summary>
		/// Fills cboService with service names in SequenceNo order and selects the first one. With
		/// no rows, setting SelectedIndex to 0 throws, and the catch shows the message.
		/// </summary>
		private void LoadServiceFromDB()
		{
			try
			{
				

				this.cboService.Items.Clear();

				string strCMD;
				
				SQLiteDataReader sqliteDRService;
				string strServiceName;
				strCMD="select ServiceName from service_define order by SequenceNo";

				SQLiteCommand sqliteCommandService=new SQLiteCommand(strCMD, pblVariable.goSqlite.GetSqlConnection());
				sqliteDRService=sqliteCommandService.ExecuteReader();

				while(sqliteDRService.Read())
				{
					strServiceName=sqliteDRService.GetValue(0).ToString();

					this.cboService.Items.Add(strServiceName);
				}
				sqliteDRService.Close();

				
				this.cboService.SelectedIndex=0;

			}
			catch(System.Exception objError)
			{
				System.Windows.Forms.MessageBox.Show(objError.Message);
				Debug.WriteLine(objError.Message); 
			}

		}

		/// <summary>
		/// Shows a confirmation text, which cboService_SelectedIndexChanged clears when another
		/// service is chosen.
		/// </summary>
		private void btnRequest_Click(object sender, System.EventArgs e)
		{
			this.lblResultOfService.Text="Your request has been sent!";
		}

		private void cboService_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.lblResultOfService.Text=null;
		}

		#endregion
		#region //Music

		/// <summary>
		/// Formats bytes as uppercase two-digit hex joined by dashes, so {0x0A, 0xFF} gives
		/// "0A-FF". An empty array returns null rather than an empty string.
		/// </summary>
		private string ArrayToHex(byte[] arrayBuf)
		{
			int i;
			string strTemp=null;

			for(i=0;i<arrayBuf.Length;i++)
			{
				if(i==0)
					strTemp=arrayBuf[i].ToString("X2"); 
				else
					strTemp+="-"+arrayBuf[i].ToString("X2");

			}
			return strTemp;
		}


		/// <summary>
		/// Background music polling loop that sends reads only while panMusic is visible and a zone
		/// ID above 0 is set. Each pass sleeps CONST_DELAY_OF_READ_MUSIC_STATUS. Zone status is
		/// read every tenth pass or on request. Playing info is read on every pass while the track
		/// label shows and a source is known. Album info is read once after gblnNeedReadMusicAblum
		/// is set. The loop ends when gblnIsCloseApp is set.
		/// </summary>
		private void ReadMusicStatusByThread()
		{
			try
			{
				pblVariable.gintCount=0;
				while(true) //10秒刷新一次
				{
					if(pblVariable.gblnIsCloseApp)
						break;

					if(this.panMusic.Visible &&  mbyteZoneIDOfMusic>0)
					{
						// gintCount is reset to 0 before the loop, so the first eligible pass
						// reads zone status.
						if(pblVariable.gintCount%10==0 || pblVariable.gblnNeedReadMusicZonePower)
						{
							pblVariable.goUDP.MusicControl(mbyteSubnetIDOfMusic,mbyteDeviceIDOfMusic,mbyteZoneIDOfMusic,CONST.CONST_MUSIC_CMD_TYPE_READ_ZONE_STATUS,0,0,true,true);
							// Clearing the flag after one read makes gblnNeedReadMusicZonePower a
							// one-shot request.
							if(pblVariable.gblnNeedReadMusicZonePower) pblVariable.gblnNeedReadMusicZonePower=false;
						}

						if(this.lblTitleOfTrack.Visible && pblVariable.gbyteSourceIDOfMusic>0 )
						{
							pblVariable.goUDP.MusicControl(	mbyteSubnetIDOfMusic,mbyteDeviceIDOfMusic,mbyteZoneIDOfMusic,CONST.CONST_MUSIC_CMD_TYPE_READ_PLAYING_INFO,pblVariable.gbyteSourceIDOfMusic,0,true,true);

							if(this.panMusic.Visible && this.lblTitleOfTrack.Visible && pblVariable.gblnNeedReadMusicAblum)
							{
								pblVariable.goUDP.MusicControl(	mbyteSubnetIDOfMusic,mbyteDeviceIDOfMusic,mbyteZoneIDOfMusic,CONST.CONST_MUSIC_CMD_TYPE_READ_ALBUM_INFO,pblVariable.gbyteSourceIDOfMusic,0,true,true);
								pblVariable.gblnNeedReadMusicAblum=false;
							}
						
						}
						
					}

					System.Threading.Thread.Sleep(CONST.CONST_DELAY_OF_READ_MUSIC_STATUS);

					pblVariable.gintCount=pblVariable.gintCount+1;
					// The counter wraps from 1001 back to 0. Passes with counts 990, 1000 and then
					// 0 all read status, so the reads around the wrap come one pass apart instead
					// of ten.
					if(pblVariable.gintCount>1000) pblVariable.gintCount=0;


				} //while outside loop
										
			}
			catch(System.Exception objError)
			{
				System.Windows.Forms.MessageBox.Show(objError.Message);
				Debug.WriteLine(objError.Message); 
			}
		}

		/// <summary>
		/// Shows or hides the playback labels and controls together. lblZonePower, lblResultOfMusic
		/// and picMusicPowerOff are not part of this set.
		/// </summary>
		private void SetVisibleOfMusicPower(bool blnVisible)
		{
			try
			{
				this.lblTitleOfSource.Visible=blnVisible;
				this.lblCurSource.Visible=blnVisible;
				this.lblTitleOfPlayStatus.Visible=blnVisible;
				this.lblPlayStatus.Visible=blnVisible;
				this.lblTitleOfTrack.Visible=blnVisible;
				this.lblTrackNo.Visible=blnVisible;
				this.lblTitleOfSong.Visible=blnVisible;
				this.lblSongName.Visible=blnVisible;

				this.lblTitleOfSinger.Visible=blnVisible;
				this.lblSinger.Visible=blnVisible;

				this.lblTitelOfAlbum.Visible=blnVisible;
				this.lblAlbum.Visible=blnVisible;


				this.lblCurPlayingTime.Visible=blnVisible;
				this.probarDuration.Visible=blnVisible;
				this.lblDuration.Visible=blnVisible;
				this.lblTitleOfDuration.Visible=blnVisible;

				this.lblVOLTitle.Visible=blnVisible;
				this.lblVOL.Visible=blnVisible;
				this.scrVOL.Visible=blnVisible;
				this.btnVOLMinus.Visible=blnVisible;
				this.btnVOLPlus.Visible=blnVisible;
				
				this.picPREVSong.Visible=blnVisible;
				this.picNextSong.Visible=blnVisible;
				this.picPlayPause.Visible=blnVisible;
			}
			catch(System.Exception objError)
			{
				System.Windows.Forms.MessageBox.Show(objError.Message);
				Debug.WriteLine(objError.Message); 
			}
		}

		/// <summary>
		/// The scroll bar is inverted, so a value of 30 sends volume 70. The command is sent only
		/// while mblnNeedToHandleVOLEvent is set.
		/// </summary>
		private void scrVOL_ValueChanged(object sender, System.EventArgs e)
		{
			if(mblnNeedToHandleVOLEvent)
			{
				byte byteScrollBarValue=(byte)this.scrVOL.Value;
				byte byteManualVOL;
				byteManualVOL=(byte)(100-byteScrollBarValue);
				
				HandleMusicVOLControl(byteManualVOL);
			}

			
		}

		
		/// <summary>
		/// Sends a previous-song command unless lblPlayStatus reads "Paused". In that case nothing
		/// is sent and the finally block shows "Please play first!" in red. On success it sets
		/// gblnNeedReadMusicAblum so the polling loop reads album info for the new song.
		/// </summary>
		private void picPREVSong_Click(object sender, System.EventArgs e)
		{
			bool blnIsHanldeSuccess=false;
			bool blnPausedNotPlay=false;
			string strResultText;
			try
			{
				byte byteOption=0;

				if(this.lblPlayStatus.Text.Equals("Paused"))
				{
					blnPausedNotPlay=true;
					// Returning here still runs the finally block, which is what reports the
					// paused case.
					return;
				}
				this.lblResultOfMusic.ForeColor=Color.Gray;
				this.lblResultOfMusic.Text="Executing,please wait...";
				this.lblResultOfMusic.Refresh();

				blnIsHanldeSuccess=pblVariable.goUDP.MusicControl(mbyteSubnetIDOfMusic,mbyteDeviceIDOfMusic,mbyteZoneIDOfMusic,CONST.CONST_MUSIC_CMD_TYPE_PREV_SONG,byteOption,0,false,false);
			}
			catch(System.Exception objError)
			{
				System.Windows.Forms.MessageBox.Show(objError.Message);
				Debug.WriteLine(objError.Message); 
			}
			finally
			{
				if(blnIsHanldeSuccess)
				{
					pblVariable.gblnNeedReadMusicAblum=true;
					strResultText="Executed";
					this.lblResultOfMusic.ForeColor=Color.Gray;
				}
				else
				{
					if(blnPausedNotPlay)
						strResultText="Please play first!";
					else
						strResultText="Sorry!Failed!";

					this.lblResultOfMusic.ForeColor=Color.Red;
				}
				this.lblResultOfMusic.Text=strResultText;
			}
		}

		/// <summary>
		/// Same flow as picPREVSong_Click with the next-song command, except that this one also
		/// refreshes the label after setting its text.
		/// </summary>
		private void picNextSong_Click(object sender, System.EventArgs e)
		{
			bool blnIsHanldeSuccess=false;
			bool blnPausedNotPlay=false;
			string strResultText;
			try
			{
				
				byte byteOption=0;
				
				if(this.lblPlayStatus.Text.Equals("Paused"))
				{
					blnPausedNotPlay=true;
					return;
				}

				this.lblResultOfMusic.ForeColor=Color.Gray;
				this.lblResultOfMusic.Text="Executing,please wait...";
				this.lblResultOfMusic.Refresh();

				blnIsHanldeSuccess=pblVariable.goUDP.MusicControl(mbyteSubnetIDOfMusic,mbyteDeviceIDOfMusic,mbyteZoneIDOfMusic,CONST.CONST_MUSIC_CMD_TYPE_NEXT_SONG,byteOption,0,false,false);
			}
			catch(System.Exception objError)
			{
				System.Windows.Forms.MessageBox.Show(objError.Message);
				Debug.WriteLine(objError.Message); 
			}
			finally
			{
				if(blnIsHanldeSuccess)
				{
					pblVariable.gblnNeedReadMusicAblum=true;
					strResultText="Executed";
					this.lblResultOfMusic.ForeColor=Color.Gray;
				}
				else
				{
					if(blnPausedNotPlay)
						strResultText="Please play first!";
					else
						strResultText="Sorry!Failed!";

					this.lblResultOfMusic.ForeColor=Color.Red;
				}

				this.lblResultOfMusic.Text=strResultText;
				this.lblResultOfMusic.Refresh();
			}
		}

		/// <summary>
		/// Sends play/pause with no paused check. On success it also asks the polling loop for
		/// album info.
		/// </summary>
		private void picPlayPause_Click(object sender, System.EventArgs e)
		{
			bool blnIsHanldeSuccess=false;
			string strResultText;
			try
			{
				byte byteOption=0;

				this.lblResultOfMusic.ForeColor=Color.Gray;
				this.lblResultOfMusic.Text="Executing,please wait...";
				this.lblResultOfMusic.Refresh();

				blnIsHanldeSuccess=pblVariable.goUDP.MusicControl(mbyteSubnetIDOfMusic,mbyteDeviceIDOfMusic,mbyteZoneIDOfMusic,CONST.CONST_MUSIC_CMD_TYPE_PLAY_PAUSE,byteOption,0,false,false);
			}
			catch(System.Exception objError)
			{
				System.Windows.Forms.MessageBox.Show(objError.Message);
				Debug.WriteLine(objError.Message); 
			}
			finally
			{
				if(blnIsHanldeSuccess)
				{
					pblVariable.gblnNeedReadMusicAblum=true;
					strResultText="Executed";
					this.lblResultOfMusic.ForeColor=Color.Gray;
				}
				else
				{
					strResultText="Sorry!Failed!";
					this.lblResultOfMusic.ForeColor=Color.Red;
				}
				this.lblResultOfMusic.Text=strResultText;
			}
		}

		/// <summary>
		/// Sends power off for the zone. On success it withdraws any pending album read and shows
		/// OFF in lblZonePower right away, before the next status read.
		/// </summary>
		private void picMusicPowerOff_Click(object sender, System.EventArgs e)
		{
			bool blnIsHanldeSuccess=false;
			string strResultText;
			try
			{
				this.lblResultOfMusic.ForeColor=Color.Gray;
				this.lblResultOfMusic.Text="Executing,please wait...";
				this.lblResultOfMusic.Refresh();

				blnIsHanldeSuccess=pblVariable.goUDP.MusicControl(mbyteSubnetIDOfMusic,mbyteDeviceIDOfMusic,mbyteZoneIDOfMusic,CONST.CONST_MUSIC_CMD_TYPE_POWER_OFF,0,0,false,false);
			}
			catch(System.Exception objError)
			{
				System.Windows.Forms.MessageBox.Show(objError.Message);
				Debug.WriteLine(objError.Message); 
			}
			finally
			{
				if(blnIsHanldeSuccess)
				{
					pblVariable.gblnNeedReadMusicAblum=false;

					strResultText="Executed";
					this.lblResultOfMusic.ForeColor=Color.Gray;
					this.lblZonePower.Text="OFF";

				}
				else
				{
					strResultText="Sorry!Failed!";					
					this.lblResultOfMusic.ForeColor=Color.Red;
				}
				this.lblResultOfMusic.Text=strResultText;
			}
		}


		/// <summary>
		/// Each button's MouseDown and MouseUp pair swaps between its "_s" pressed image and its
		/// normal image, loading a new Bitmap from pblGetIconRooPath each time.
		/// </summary>
		private void picPREVSong_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				string strThumbImageFilePath;

				strThumbImageFilePath=pblSysFunction.pblGetIconRooPath()+"previous_song.jpg";				
				this.picPREVSong.Image=new Bitmap(strThumbImageFilePath);

			}
			catch(System.Exception objError)
			{
				System.Windows.Forms.MessageBox.Show(objError.Message);
				Debug.WriteLine(objError.Message); 
			}			
		}

		private void picPREVSong_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				string strThumbImageFilePath;

				strThumbImageFilePath=pblSysFunction.pblGetIconRooPath()+"previous_song_s.jpg";				
				this.picPREVSong.Image=new Bitmap(strThumbImageFilePath);

			}
			catch(System.Exception objError)
			{
				System.Windows.Forms.MessageBox.Show(objError.Message);
				Debug.WriteLine(objError.Message); 
			}		
		}

		private void picNextSong_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				string strThumbImageFilePath;

				strThumbImageFilePath=pblSysFunction.pblGetIconRooPath()+"next_song.jpg";				
				this.picNextSong.Image=new Bitmap(strThumbImageFilePath);

			}
			catch(System.Exception objError)
			{
				System.Windows.Forms.MessageBox.Show(objError.Message);
				Debug.WriteLine(objError.Message); 
			}		
		}

		private void picNextSong_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				string strThumbImageFilePath;

				strThumbImageFilePath=pblSysFunction.pblGetIconRooPath()+"next_song_s.jpg";				
				this.picNextSong.Image=new Bitmap(strThumbImageFilePath);

			}
			catch(System.Exception objError)
			{
				System.Windows.Forms.MessageBox.Show(objError.Message);
				Debug.WriteLine(objError.Message); 
			}		
		}

		private void picPlayPause_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				string strThumbImageFilePath;

				strThumbImageFilePath=pblSysFunction.pblGetIconRooPath()+"play_pause.jpg";				
				this.picPlayPause.Image=new Bitmap(strThumbImageFilePath);

			}
			catch(System.Exception objError)
			{
				System.Windows.Forms.MessageBox.Show(objError.Message);
				Debug.WriteLine(objError.Message); 
			}		
		}

		private void picPlayPause_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				string strThumbImageFilePath;

				strThumbImageFilePath=pblSysFunction.pblGetIconRooPath()+"play_pause_s.jpg";				
				this.picPlayPause.Image=new Bitmap(strThumbImageFilePath);

			}
			catch(System.Exception objError)
			{
				System.Windows.Forms.MessageBox.Show(objError.Message);
				Debug.WriteLine(objError.Message); 
			}		
		}

		private void picMusicPowerOff_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				string strThumbImageFilePath;

				strThumbImageFilePath=pblSysFunction.pblGetIconRooPath()+"music_off.jpg";				
				this.picMusicPowerOff.Image=new Bitmap(strThumbImageFilePath);

			}
			catch(System.Exception objError)
			{
				System.Windows.Forms.MessageBox.Show(objError.Message);
				Debug.WriteLine(objError.Message); 
			}		
		}
		
		private void picMusicPowerOff_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				string strThumbImageFilePath;

				strThumbImageFilePath=pblSysFunction.pblGetIconRooPath()+"music_off_s.jpg";				
				this.picMusicPowerOff.Image=new Bitmap(strThumbImageFilePath);

			}
			catch(System.Exception objError)
			{
				System.Windows.Forms.MessageBox.Show(objError.Message);
				Debug.WriteLine(objError.Message); 
			}		
		}
		#endregion
		#region //Light


		/// <summary>
		/// Shows the inverted scroll value as a percentage, so a scroll value of 25 displays "75%".
		/// Only the label changes here.
		/// </summary>
		private void scrollbarLight_ValueChanged(object sender, System.EventArgs e)
		{
			int intValue=100-this.scrollbarLight.Value;
			this.lblLevel.Text=intValue.ToString()+"%";
		}
		#endregion
		#region //Pump
		/// <summary>
		/// Reloads marrayListPumps in SequenceNo order and computes the page count by the same
		/// ceiling division as the cameras.
		/// </summary>
		private void LoadPumpsFromDB()
		{
			try
			{
				if(marrayListPumps!=null) marrayListPumps.Clear();

				
				SQLiteDataReader sqliteDR;

				string strCMD="select PumpID,PumpName,PicName from pump_define order by SequenceNo";

				SQLiteCommand sqliteCommandTemp=new SQLiteCommand(strCMD, pblVariable.goSqlite.GetSqlConnection());
				sqliteDR=sqliteCommandTemp.ExecuteReader();


				while(sqliteDR.Read())
				{
					pblVariable.StructPump structPumpTemp;

					structPumpTemp.PumpID=int.Parse(sqliteDR.GetValue(0).ToString());
					structPumpTemp.PumpName=sqliteDR.GetValue(1).ToString();
					structPumpTemp.PicName=sqliteDR.GetValue(2).ToString();
					
					marrayListPumps.Add(structPumpTemp);

				} //while

				sqliteDR.Close();

				//cal the total pages
				mintTotalPagesOfPumps=marrayListPumps.Count/CONST.CONST_MAX_PUMPS_EACH_PAGE;
				if(marrayListPumps.Count%CONST.CONST_MAX_PUMPS_EACH_PAGE>0) mintTotalPagesOfPumps++;

			}
			catch(System.Exception objError)
			{
				System.Windows.Forms.MessageBox.Show(objError.Message);
				Debug.WriteLine(objError.Message); 
			}


		}

		/// <summary>
		/// Fills up to four pump slots for page intCurPageNo with each pump's image and name. The
		/// status picture and label are selected per slot but not set here. Slots past the last
		/// pump on a short page keep what they showed before.
		/// </summary>
		private void ShowPumps(int intCurPageNo)
		{
			try
			{
				int i;

				int intFirstPos=(intCurPageNo-1)*CONST.CONST_MAX_PUMPS_EACH_PAGE;
				int intLastPos=intCurPageNo*CONST.CONST_MAX_PUMPS_EACH_PAGE-1;
				
				if(intLastPos>marrayListPumps.Count-1) intLastPos=marrayListPumps.Count-1;

				int intIndexOfGp=1;
				pblVariable.StructPump structPumpTemp;
				PictureBox picPump,picPumpStatus;
				Label lblPump,lblPumpStatus;
				for(i=intFirstPos;i<=intLastPos;i++)
				{
					structPumpTemp=(pblVariable.StructPump )marrayListPumps[i];

					switch(intIndexOfGp)
					{
						case 1:
							picPump=this.picPump1;
							lblPump=this.lblPump1;

							picPumpStatus=this.picPumpStatus1;
							lblPumpStatus=this.lblPumpStatus1;
							break;
						case 2:
							picPump=this.picPump2;
							lblPump=this.lblPump2;
							
							picPumpStatus=this.picPumpStatus2;
							lblPumpStatus=this.lblPumpStatus2;
							break;
						case 3:
							picPump=this.picPump3;
							lblPump=this.lblPump3;
							
							picPumpStatus=this.picPumpStatus3;
							lblPumpStatus=this.lblPumpStatus3;
							break;
						case 4:
							picPump=this.picPump4;
							lblPump=this.lblPump4;
							
							picPumpStatus=this.picPumpStatus4;
							lblPumpStatus=this.lblPumpStatus4;
							break;
						default:
							return;
					}
					// PicName is appended to gstrRootPathOfIcon, so it is a file name inside the
					// icon folder. A missing file throws and stops the remaining slots from being
					// filled.
					picPump.Image=new Bitmap(pblVariable.gstrRootPathOfIcon + structPumpTemp.PicName);
					lblPump.Text=structPumpTemp.PumpName;

					intIndexOfGp++;
					
				} //for
				
			}
			catch(System.Exception objError)
			{
				System.Windows.Forms.MessageBox.Show(objError.Message);
				Debug.WriteLine(objError.Message); 
			}
		}


		private void button1_Click_2(object sender, System.EventArgs e)
		{
			
		}

		private void panPumps_GotFocus(object sender, System.EventArgs e)
		{
		}



		#endregion

		#region Register

		/// <summary>
		/// Checks the uppercased, trimmed license against gstrMachine through LCS. Each failure,
		/// including one caused by an exception, increments mintTimesOfReg and shows a hint, and
		/// reaching four closes the form and exits. On a match, WriteLCS must return true before
		/// HandleWhenRegSuccess runs.
		/// </summary>
		private void btnRegister_Click(object sender, System.EventArgs e)
		{
			bool blnIsSuccess=false;
			string strInputedLCS=null;
			LCS objLCS=null;

			try
			{
				strInputedLCS=this.txtLicense.Text.ToUpper().Trim();

				objLCS=new LCS();	
				blnIsSuccess=objLCS.IsCorrectLCS(pblVariable.gstrMachine,strInputedLCS);
				
			}
			catch(System.Exception objError)
			{
				System.Windows.Forms.MessageBox.Show(objError.Message);
			}
			finally
			{

				if(!blnIsSuccess)
				{
					mintTimesOfReg++;
					this.lblHint.Text="Your license is incorrect!";
					this.lblHint.Refresh();

					// The test is >= 4, so with the counter starting at zero, the fourth wrong
					// entry exits the application.
					if(mintTimesOfReg>=4)
					{
						this.Close();
						System.Windows.Forms.Application.Exit();
					}
				}
				else
				{
					try
					{
						if(objLCS.WriteLCS(strInputedLCS))
							HandleWhenRegSuccess();

					}
					catch(System.Exception objError)
					{
						System.Windows.Forms.MessageBox.Show(objError.Message);
						
					}
					finally
					{
						objLCS=null;

					}

					
				}


			} //finally

		}

		/// <summary>
		/// Clears the hint as soon as the license text is edited, so an earlier error does not stay
		/// on screen.
		/// </summary>
		private void txtLicense_TextChanged(object sender, System.EventArgs e)
		{
			this.lblHint.Text=null;
			this.lblHint.Refresh();
		}

		#endregion
		#region //Common
		private void picShadeOpen_ParentChanged(object sender, System.EventArgs e)
		{
		
		}
		#endregion
		
	}
}
