/*
 * Drives the security-mode and macro pages of the main form, each a grid of six picture cells with
 * name labels and hidden ID labels. A click on a security cell moves the highlight from the
 * previously stored cell to the new one. It then shows either a password keypad or a confirm
 * panel, depending on the mode's NeedPassword flag. Executing a mode or a macro reads its rows
 * from a SQLite table in SequenceNo order and sends each one through the shared UDP object, with a
 * minimum delay after each send. The form fields mintCurSecurityModeID/No and mintCurMacroID/No
 * hold the current selection between clicks. The paging fields hold the visible page, which wraps
 * around at both ends.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Net.Sockets;
using System.Net.Security;
using Finisar.SQLite;

namespace GALLANIX_Automation
{
    public partial class frmMain : System.Windows.Forms.Form 
	{
        #region "进入安防模式"

        /// <summary>
        /// Shows or hides the six macro picture cells and their six name labels together; the
        /// lblMacroID labels are not touched, so they keep their last text while hidden. ShowMacro
        /// calls this with false first so that slots beyond the last macro on a page stay hidden.
        /// </summary>
        private void SetVisibleOfMacro(bool blnVisible)
        {
            picMacro1.Visible = blnVisible;
            picMacro2.Visible = blnVisible;
            picMacro3.Visible = blnVisible;
            picMacro4.Visible = blnVisible;
            picMacro5.Visible = blnVisible;
            picMacro6.Visible = blnVisible;
            lblMacro1.Visible = blnVisible;
            lblMacro2.Visible = blnVisible;
            lblMacro3.Visible = blnVisible;
            lblMacro4.Visible = blnVisible;
            lblMacro5.Visible = blnVisible;
            lblMacro6.Visible = blnVisible;
        }

        /// <summary>
        /// Moves the highlight from the old cell to the new one, then picks the confirm panel for
        /// the new mode and stores the new ID and slot. Both IDs and slots come from the callers,
        /// which pass the stored current values as "old". Any exception, including a failed
        /// int.Parse of a label or a missing icon file, is shown in a message box. The rest of the
        /// steps are then skipped, so the stored selection is not updated.
        /// </summary>
        private void HandleSecurityModeSelectedEvent(int intCurModeID,int intCurSequenceNo,int intOldModeID,int intOldSequenceNo)
        {
            try
            {
                System.Windows.Forms.PictureBox picCell = null;               
                System.Windows.Forms.Label lblSecurityModeSelected = null;
                string sIconName=null;
                bool blnNeedPassword = true;
                //在鼠标点击时，将当前选择图标进行高亮处理，而将上一个图标进行非亮显处理；

                lblResultOfSecurity.Text = null;
                // A new selection starts with an empty status line and an empty password, so
                // digits typed for a previous mode are not reused.
                txtPasswordOfSecurity.Text = null;

                // The old slot is 1 to the per-page maximum only after an earlier selection; any
                // other value skips the un-highlight step. With six slots a maximum above 6 would
                // fall to the default and leave the label null.
                if ((intOldSequenceNo >= 1) && (intOldSequenceNo <= CONST.CONST_MAX_SECURITY_MODE_EACH_PAGE))
                {
                    switch (intOldSequenceNo)
                    {
                        case 1:
                            picCell = picSecurity1;
                            lblSecurityModeSelected = lblSecurity1ID;
                            break;
                        case 2:
                            picCell = picSecurity2;
                            lblSecurityModeSelected = lblSecurity2ID;
                            break;
                        case 3:
                            picCell = picSecurity3;
                            lblSecurityModeSelected = lblSecurity3ID;
                            break;
                        case 4:
                            picCell = picSecurity4;
                            lblSecurityModeSelected = lblSecurity4ID;
                            break;
                        case 5:
                            picCell = picSecurity5;
                            lblSecurityModeSelected = lblSecurity5ID;
                            break;
                        case 6:
                            picCell = picSecurity6;
                            lblSecurityModeSelected = lblSecurity6ID;
                            break;
                        default:
                            break;
                    }

                    // The old slot number alone is not enough: after a page change the same slot
                    // may hold a different mode. The ID label is checked against intOldModeID so
                    // only the cell that still shows the old mode gets its normal icon back. If
                    // the label text is not an integer, int.Parse throws and the catch skips
                    // everything after it.
                    if (lblSecurityModeSelected != null && int.Parse(lblSecurityModeSelected.Text) == intOldModeID) 
                    {
                        sIconName = GetIconNameOfSecurityMode(intOldModeID, true);
                        pblSysFunction.pblpicSetImage(picCell, new Bitmap(pblVariable.gstrRootPathOfIcon + sIconName));
                    }
                }
                
                // The "false" argument asks for the selected (highlighted) icon, not the normal
                // one.
                sIconName = GetIconNameOfSecurityMode(intCurModeID, false);
                switch (intCurSequenceNo)
                {
                    case 1:
                        picCell = picSecurity1;
                        break;
                    case 2:
                        picCell = picSecurity2;
                        break;
                    case 3:
                        picCell = picSecurity3;
                        break;
                    case 4:
                        picCell = picSecurity4;
                        break;
                    case 5:
                        picCell = picSecurity5;
                        break;
                    case 6:
                        picCell = picSecurity6;
                        break;
                    default:
                        // An unknown slot number returns before the picture, the confirm panel or
                        // the stored selection change, so the previous selection stays current.
                        return;                                
                }                                    
                pblSysFunction.pblpicSetImage(picCell, new Bitmap(pblVariable.gstrRootPathOfIcon + sIconName));
                // Refresh forces an immediate repaint, so the highlight shows before any further
                // work on the UI thread.
                picCell.Refresh();

                // The password rule comes from the in-memory mode list. An ID not found there
                // keeps the default of true, so the keypad is shown.
                blnNeedPassword = NeedPasswordOfSecurity(intCurModeID);
                SetVisibleOfSecurityConfirmWay(blnNeedPassword);
                // These two fields become the "old" arguments on the next click and the mode that
                // HandleSecurityExecute runs.
                mintCurSecurityModeID = intCurModeID;
                mintCurSecurityModeNo = intCurSequenceNo;

            }
            catch (Exception expthrown)
            {
                System.Windows.Forms.MessageBox.Show(expthrown.Message);
            }
        }
        /// <summary>
        /// Searches marrayListSecurityMode linearly for the first entry with this ID. It returns
        /// the normal icon name when blnIsNormalIcon is true and the selected one otherwise. A
        /// missing ID returns null, and the callers' concatenation then yields only the icon root
        /// path.
        /// </summary>
        private string GetIconNameOfSecurityMode(int intModeID,bool blnIsNormalIcon)
        {
            string sIconName=null;
            try
            {
                for (int i = 0; i < marrayListSecurityMode.Count; i++)
                {
                    pblVariable.StructSecurity oSecurity = (pblVariable.StructSecurity)marrayListSecurityMode[i];
                    if (oSecurity.ID == intModeID)
                    {
                        if (blnIsNormalIcon)
                        {
                            sIconName = oSecurity.IconNormalName;
                        }
                        else
                        {
                            sIconName = oSecurity.IconSelectedName;
                        }
                        break;
                    }			
                }
            }
            catch (Exception expthrown)
            {
                System.Windows.Forms.MessageBox.Show(expthrown.Message);
            }
            return sIconName;
        }
        /// <summary>
        /// Returns the NeedPassword flag of the first mode with this ID, or true when no mode
        /// matches or the list lookup throws.
        /// </summary>
        private bool NeedPasswordOfSecurity(int intModeID)
        {
            bool blnNeedPassword=true;
            try
            {
                for (int i = 0; i < marrayListSecurityMode.Count; i++)
                {
                    pblVariable.StructSecurity oSecurity = (pblVariable.StructSecurity)marrayListSecurityMode[i];
                    if (oSecurity.ID == intModeID)
                    {
                        blnNeedPassword = oSecurity.NeedPassword;
                        break;
                    }
                }
            }
            catch (Exception expthrown)
            {
                System.Windows.Forms.MessageBox.Show(expthrown.Message);
            }
            return blnNeedPassword;
        }
        /// <summary>
        /// Each of the six security click handlers reads the mode ID from the cell's hidden ID
        /// label. It copies the cell's name into the current-mode label and passes the stored ID
        /// and slot as the old selection. A label whose text is not an integer makes int.Parse
        /// throw here, before anything changes.
        /// </summary>
        private void picSecurity1_Click(object sender, System.EventArgs e)
        {
            try
            {
                // For example, if this label holds "12", mode 12 becomes current in slot 1, and
                // the cell at mintCurSecurityModeNo is un-highlighted.
                int intModeID = int.Parse(lblSecurity1ID.Text);
                lblCurSecurityMode.Text = lblSecurity1.Text;
                HandleSecurityModeSelectedEvent(intModeID, 1, mintCurSecurityModeID, mintCurSecurityModeNo);
            }
            catch (Exception expthrown)
            {
                System.Windows.Forms.MessageBox.Show(expthrown.Message);
            }
        }

        /// <summary>
        /// Same flow as slot 1, for the second cell.
        /// </summary>
        private void picSecurity2_Click(object sender, System.EventArgs e)
        {
            try
            {
                int intModeID = int.Parse(lblSecurity2ID.Text);
                lblCurSecurityMode.Text = lblSecurity2.Text;
                HandleSecurityModeSelectedEvent(intModeID, 2, mintCurSecurityModeID, mintCurSecurityModeNo);
            }
            catch (Exception expthrown)
            {
                System.Windows.Forms.MessageBox.Show(expthrown.Message);
            }
        }

        /// <summary>
        /// Same flow as slot 1, for the third cell.
        /// </summary>
        private void picSecurity3_Click(object sender, System.EventArgs e)
        {
            try
            {
                int intModeID = int.Parse(lblSecurity3ID.Text);
                lblCurSecurityMode.Text = lblSecurity3.Text;
                HandleSecurityModeSelectedEvent(intModeID, 3, mintCurSecurityModeID, mintCurSecurityModeNo);
            }
            catch (Exception expthrown)
            {
                System.Windows.Forms.MessageBox.Show(expthrown.Message);
            }
        }

        /// <summary>
        /// Same flow as slot 1, for the fourth cell.
        /// </summary>
        private void picSecurity4_Click(object sender, System.EventArgs e)
        {
            try
            {
                int intModeID = int.Parse(lblSecurity4ID.Text);
                lblCurSecurityMode.Text = lblSecurity4.Text;
                HandleSecurityModeSelectedEvent(intModeID, 4, mintCurSecurityModeID, mintCurSecurityModeNo);
            }
            catch (Exception expthrown)
            {
                System.Windows.Forms.MessageBox.Show(expthrown.Message);
            }
        }

        /// <summary>
        /// Same flow as slot 1, for the fifth cell.
        /// </summary>
        private void picSecurity5_Click(object sender, System.EventArgs e)
        {
            try
            {
                int intModeID = int.Parse(lblSecurity5ID.Text);
                lblCurSecurityMode.Text = lblSecurity5.Text;
                HandleSecurityModeSelectedEvent(intModeID, 5, mintCurSecurityModeID, mintCurSecurityModeNo);
            }
            catch (Exception expthrown)
            {
                System.Windows.Forms.MessageBox.Show(expthrown.Message);
            }
        }

        /// <summary>
        /// Same flow as slot 1, for the sixth cell.
        /// </summary>
        private void picSecurity6_Click(object sender, System.EventArgs e)
        {
            try
            {
                int intModeID = int.Parse(lblSecurity6ID.Text);
                lblCurSecurityMode.Text = lblSecurity6.Text;
                HandleSecurityModeSelectedEvent(intModeID, 6, mintCurSecurityModeID, mintCurSecurityModeNo);
            }
            catch (Exception expthrown)
            {
                System.Windows.Forms.MessageBox.Show(expthrown.Message);
            }

        }
        /// <summary>
        /// Finds a mode ID by exact, case-sensitive name comparison and returns -1 when no name
        /// matches. A mode with a null Name makes Equals throw, which is caught and also ends with
        /// -1.
        /// </summary>
        private int GetSecurityModeID(string strModeName)
        {
            int intModeID = -1;
            try
            {
                for (int i = 0; i < marrayListSecurityMode.Count; i++)
                {
                    pblVariable.StructSecurity oSecurity = (pblVariable.StructSecurity)marrayListSecurityMode[i];
                    if (oSecurity.Name.Equals(strModeName))
                    {
                        intModeID = oSecurity.ID;
                        break;
                    }
                }
            }
            catch (Exception expthrown)
            {
                System.Windows.Forms.MessageBox.Show(expthrown.Message);
            }
            return intModeID;
        }
        /// <summary>
        /// Pages backwards with wrap-around: from page 1 it jumps to the last page. For example,
        /// with 3 pages the order is 3, 2, 1, 3. The arrow shows its selected image while
        /// ShowSecurity runs.
        /// </summary>
        private void picPrevPageOfSecurity_Click(object sender, System.EventArgs e)
        {
            try
            {
                pblSysFunction.pblpicSetImage(picPrevPageOfSecurity, new Bitmap(pblVariable.gstrRootPathOfIcon + "left_selected.jpg")); 
                if (mintCurPageNoOfSecurity > 1)
                {
                    mintCurPageNoOfSecurity--;
                }
                else
                {
                    mintCurPageNoOfSecurity = mintTotalPagesOfSecurity;
                }
                ShowSecurity(mintCurPageNoOfSecurity);
            }
            catch (Exception expthrown)
            {
                System.Windows.Forms.MessageBox.Show(expthrown.Message);
            }
            finally
            {
                // The finally block restores the normal arrow image even when ShowSecurity or the
                // page change throws.
                pblSysFunction.pblpicSetImage(picPrevPageOfSecurity, new Bitmap(pblVariable.gstrRootPathOfIcon + "left.jpg")); 
            }        
        }

        /// <summary>
        /// Pages forwards with wrap-around: at or beyond the last page it returns to page 1. For
        /// example, with 3 pages the order is 1, 2, 3, 1.
        /// </summary>
        private void picNextPageOfSecurity_Click(object sender, System.EventArgs e)
        {
            try
            {
                pblSysFunction.pblpicSetImage(picNextPageOfSecurity, new Bitmap(pblVariable.gstrRootPathOfIcon + "right_selected.jpg"));
                if (mintCurPageNoOfSecurity >= mintTotalPagesOfSecurity)
                {
                    mintCurPageNoOfSecurity = 1;
                }
                else
                {
                    mintCurPageNoOfSecurity++;
                }
                ShowSecurity(mintCurPageNoOfSecurity);
            }
            catch (Exception expthrown)
            {
                System.Windows.Forms.MessageBox.Show(expthrown.Message);
            }
            finally
            {
                pblSysFunction.pblpicSetImage(picNextPageOfSecurity, new Bitmap(pblVariable.gstrRootPathOfIcon + "right.jpg"));
            }
        }
        /// <summary>
        /// Compares the trimmed text box entry with mstrSecurityPassword. It returns true only when
        /// both match and the entry length equals CONST_SECURITY_LEN_OF_PSW. A null stored password
        /// fails at once with a configuration message. A mismatch shows no message here.
        /// </summary>
        private bool CheckSecurityPassword()
        {
            bool blnCheckResult = false;
            try
            {
                string strPassword=txtPasswordOfSecurity.Text.Trim();
                if (mstrSecurityPassword == null)
                {
                    lblResultOfSecurity.Text = "Security Passwod Missing!Check Configuration!";
                    return false;
                }            
                // The comparison is ordinal and case-sensitive on the trimmed text, so spaces
                // around the digits do not matter.
                if (txtPasswordOfSecurity.Text.Trim().Equals(mstrSecurityPassword))
                {
                    if (strPassword.Length != CONST.CONST_SECURITY_LEN_OF_PSW)
                    {
                        lblResultOfSecurity.Text = "Length of Security Passwod should be 4 digits!";
                        return false;
                    }
                    blnCheckResult = true;
                }
                else
                {
                    // On a mismatch, an entry already at or over the required length is cleared so
                    // the next keypad digit starts a new attempt. A shorter entry is kept so
                    // typing can continue.
                    if (strPassword.Length >= CONST.CONST_SECURITY_LEN_OF_PSW)
                    {
                        txtPasswordOfSecurity.Text = null;
                    }
                }
            }
            catch (Exception expthrown)
            {
                System.Windows.Forms.MessageBox.Show(expthrown.Message);
            }
            return blnCheckResult;
        }
        /// <summary>
        /// Sends every command row of one security mode, in SequenceNo order, and reports the
        /// outcome in lblResultOfSecurity. It returns true when the loop finishes, including when
        /// the mode has no rows. It returns false when cancelled, when a send fails, or when an
        /// exception occurs.
        /// </summary>
        private bool HandleSecurityCommands(int intCurModeID)
        {
            bool blnExecuteResult = false;
            bool sendSuccessfulFlag = false;
            bool blnIsHasCmd = false;//根据ID没有找到对应的命令可以执行               
            string sStatus;
            SQLiteDataReader reader=null;
            byte bResult = 0;
            try
            {
                #region group
                // The grey "executing" text is painted right away with Refresh, because the loop
                // below runs on the UI thread and blocks normal repainting until it ends.
                lblResultOfSecurity.Text = "Executing,please wait...";
                lblResultOfSecurity.ForeColor = Color.Gray;
                lblResultOfSecurity.Refresh();

                string strSQL = "select SubnetID,DeviceID,CommandTypeID,FirstParameter,SecondParameter,ThirdParameter,DelayMillisecondAfterSend  from security_commands where SecurityID=" + intCurModeID.ToString() + " order by SequenceNo";
                SQLiteCommand cmd = new Finisar.SQLite.SQLiteCommand(strSQL, pblVariable.goSqlite.GetSqlConnection());
                reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    if (!blnIsHasCmd) blnIsHasCmd = true;
                    // The cancel flag is checked once per row, before that row is sent, so
                    // commands already sent are not undone.
                    if (mblnIsCancelExcute) return blnExecuteResult;

                    // Each column is converted through its string form. A value outside the target
                    // range throws and ends the run through the catch. For example, 300 fails
                    // Byte.Parse and 70000 fails UInt16.Parse.
                    byte subnetId = Byte.Parse(reader.GetValue(0).ToString());
                    byte deviceId = Byte.Parse(reader.GetValue(1).ToString());
                    byte commandTypeCode = Byte.Parse(reader.GetValue(2).ToString());
                    byte data1 = Byte.Parse(reader.GetValue(3).ToString());
                    ushort data2 = UInt16.Parse(reader.GetValue(4).ToString());
                    ushort data3 = UInt16.Parse(reader.GetValue(5).ToString());
                    int delayTimeMS = int.Parse(reader.GetValue(6).ToString());
                    // The stored delay is raised to at least CONST_MIN_DELAY_MILLISECONDS. For
                    // example, a row with 0 gets the minimum, and any larger value is kept.
                    if (delayTimeMS < CONST.CONST_MIN_DELAY_MILLISECONDS) delayTimeMS = CONST.CONST_MIN_DELAY_MILLISECONDS;
                    sendSuccessfulFlag = pblVariable.goUDP.SendCommand(subnetId, deviceId, commandTypeCode, data1,
                        data2, data3, delayTimeMS, false, false);
                    // The first failed send stops the run; the remaining rows are not sent.
                    if (!sendSuccessfulFlag) return blnExecuteResult;
                }
                // blnIsHasCmd tells "no rows for this mode" apart from "all rows sent", so an
                // empty configuration gets its own message instead of "Executed".
                if (!blnIsHasCmd)
                {
                    bResult = CONST.CONST_RESULT_NO_DATA; //没有执行命令；
                }
                else
                {
                    bResult = CONST.CONST_RESULT_SUCCESS;
                }
                blnExecuteResult = true;
             #endregion
            }
            catch (Exception expthrown)
            {
                System.Windows.Forms.MessageBox.Show(expthrown.Message);
            }
            finally
            {
                // The finally block also runs after the early returns inside the loop. On those
                // returns and after an exception, bResult is still 0, and the status shown is
                // whatever the switch maps 0 to.
                if (reader != null && !reader.IsClosed) reader.Close();
                switch (bResult)
                {
                    case CONST.CONST_RESULT_INVALID_DATA:
                        sStatus = "Invalid Data!"; //数据库有错
                        break;
                    case CONST.CONST_RESULT_NO_DATA:
                        sStatus = "OOps! Check Configuration!";//没有定义任何命令
                        break;
                    case CONST.CONST_RESULT_FAIL:
                        sStatus = "Sorry!Failed!"; //执行没有成功
                        break;
                    case CONST.CONST_RESULT_SUCCESS:
                        sStatus = "Executed";
                        break;
                    default:
                        sStatus = "Unknown"; //未知
                        break;
                }
                // The label keeps the grey set at the start only on success; every other outcome
                // turns it red.
                if (bResult != CONST.CONST_RESULT_SUCCESS)
                    lblResultOfSecurity.ForeColor = Color.Red;
                lblResultOfSecurity.Text = sStatus;
                lblResultOfSecurity.Refresh();

            }

            return blnExecuteResult;
        }
        /// <summary>
        /// Same lookup as NeedPasswordOfSecurity: the NeedPassword flag of the first matching mode,
        /// with true as the default when no mode matches.
        /// </summary>
        private bool NeedSecurityPSW(int intCurModeID)
        {
            bool blnNeedPSW=true;
            try
            {
                for (int i = 0; i < marrayListSecurityMode.Count; i++)
                {
                    pblVariable.StructSecurity oSecurity = (pblVariable.StructSecurity)marrayListSecurityMode[i];
                    if (oSecurity.ID == intCurModeID)
                    {
                        blnNeedPSW = oSecurity.NeedPassword;
                        break;
                    }
                }
            }
            catch (Exception expthrown)
            {
                System.Windows.Forms.MessageBox.Show(expthrown.Message);
            }
            return blnNeedPSW;
        }
        /// <summary>
        /// Runs the current security mode. A non-positive ID means nothing is selected and only a
        /// prompt is shown. Modes that need a password pass CheckSecurityPassword first; other
        /// modes are sent directly. This is the shared entry for the confirm button and for the
        /// fourth keypad digit.
        /// </summary>
        private void HandleSecurityExecute()
        {
            try
            {
                if (mintCurSecurityModeID <= 0)
                {
                    lblResultOfSecurity.Text = "Please select mode!";
                    return;                    
                }
                if (NeedSecurityPSW(mintCurSecurityModeID))
                {
                    if (!CheckSecurityPassword())
                    {
                        return;
                    }
                    HandleSecurityCommands(mintCurSecurityModeID);
                }
                else
                {
                    HandleSecurityCommands(mintCurSecurityModeID);
                }
            }
            catch (Exception expthrown)
            {
                System.Windows.Forms.MessageBox.Show(expthrown.Message);
            }
        }
        /// <summary>
        /// Exactly one of the two panels is visible: the password keypad when a password is needed,
        /// otherwise the confirm panel. The "enter password" caption follows the keypad.
        /// </summary>
        private void SetVisibleOfSecurityConfirmWay(bool blnNeedPSW)
        {
            panSecurityConfirm.Visible = !blnNeedPSW;
            panPassword.Visible = blnNeedPSW;
            lblEnterPassword.Visible = panPassword.Visible;

        }
        /// <summary>
        /// Appends one keypad digit to the password box. For example, "123" plus 4 becomes "1234".
        /// That reaches the required length and the entry is compared with the stored password, so
        /// HandleSecurityExecute runs without a separate confirm press.
        /// </summary>
        private void HandleEnterPSWOfSecurity(byte byteNumber)
        {
            try
            {
                string strSecurityPSW = txtPasswordOfSecurity.Text;
                if (strSecurityPSW.Length < CONST.CONST_SECURITY_LEN_OF_PSW)
                { 
                    txtPasswordOfSecurity.Text =strSecurityPSW + byteNumber.ToString();
                }
                else
                {
                    // When the box already holds the full length, the new digit starts a fresh
                    // entry. For example, "1234" plus 5 becomes "5", and no check is made on this
                    // press.
                    txtPasswordOfSecurity.Text = byteNumber.ToString();
                    return;
                }

                strSecurityPSW = txtPasswordOfSecurity.Text.Trim();
                if (strSecurityPSW.Length == CONST.CONST_SECURITY_LEN_OF_PSW)
                {
                    // A match here leads to HandleSecurityExecute. For a mode that needs a
                    // password, CheckSecurityPassword then reads the same text box again.
                    if (strSecurityPSW.Equals(mstrSecurityPassword))
                    {
                        HandleSecurityExecute();
                    }
                    else
                    {
                        lblResultOfSecurity.ForeColor = Color.Red;
                        lblResultOfSecurity.Text = "Wrong password!";
                    }
                }
            }
            catch (Exception expthrown)
            {
                System.Windows.Forms.MessageBox.Show(expthrown.Message);
            }
        }

        /// <summary>
        /// The confirm button goes through the same path as the keypad, so a password mode still
        /// needs a correct entry in the text box.
        /// </summary>
        private void btnYesOfSecurity_Click(object sender, System.EventArgs e)
        {
            HandleSecurityExecute();            
        }

        /// <summary>
        /// Clears the status line whenever the password text changes.
        /// </summary>
        private void txtPasswordOfSecurity_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                lblResultOfSecurity.Text=null;
            }
            catch (Exception expthrown)
            {
                System.Windows.Forms.MessageBox.Show(expthrown.Message);
            }

        }

        /// <summary>
        /// Each digit button passes its own value to HandleEnterPSWOfSecurity; the handlers differ
        /// only in that number.
        /// </summary>
        private void btnNo1_Click(object sender, System.EventArgs e)
        {
            HandleEnterPSWOfSecurity(1);
        }

        private void btnNo2_Click(object sender, System.EventArgs e)
        {
            HandleEnterPSWOfSecurity(2);          
        }

        private void btnNo3_Click(object sender, System.EventArgs e)
        {
            HandleEnterPSWOfSecurity(3);          
        }

        private void btnNo6_Click(object sender, System.EventArgs e)
        {
            HandleEnterPSWOfSecurity(6);            
        }

        private void btnNo5_Click(object sender, System.EventArgs e)
        {
            HandleEnterPSWOfSecurity(5);         
        }

        private void btnNo4_Click(object sender, System.EventArgs e)
        {
            HandleEnterPSWOfSecurity(4);			
        }

        private void btnNo7_Click(object sender, System.EventArgs e)
        {
            HandleEnterPSWOfSecurity(7);
        }

        private void btnNo8_Click(object sender, System.EventArgs e)
        {
            HandleEnterPSWOfSecurity(8);
        }

        private void btnNo9_Click(object sender, System.EventArgs e)
        {
            HandleEnterPSWOfSecurity(9);
        }

        private void btnNo0_Click(object sender, System.EventArgs e)
        {
            HandleEnterPSWOfSecurity(0);
        }

        /// <summary>
        /// Clearing the entry lets the user start over without waiting for the automatic reset at
        /// full length.
        /// </summary>
        private void btnClearPassword_Click(object sender, System.EventArgs e)
        {
            txtPasswordOfSecurity.Text = null;
        }

        /// <summary>
        /// Removes the last character. An empty box is left alone, and a single character is
        /// cleared by setting the text to null.
        /// </summary>
        private void btnBackSpace_Click(object sender, System.EventArgs e)
        {
            try
            {
                int intLen = txtPasswordOfSecurity.Text.Length;
                if (intLen == 0) return;
                if (intLen == 1)
                {
                    txtPasswordOfSecurity.Text = null;
                    return;
                }
                txtPasswordOfSecurity.Text = txtPasswordOfSecurity.Text.Substring(0, intLen - 1);
            }
            catch (Exception expthrown)
            {
                System.Windows.Forms.MessageBox.Show(expthrown.Message);
            }
        }

        #endregion

        #region "进入宏模式"
        /// <summary>
        /// Reloads the macro list from macro_name in SequenceNo order and computes the page count.
        /// The arrows and page label are shown only when there is more than one page. Page count is
        /// the ceiling of the count divided by the per-page constant: with 6 per page, 13 macros
        /// give 13/6 = 2, plus 1 for the remainder, so 3 pages.
        /// </summary>
        private void LoadMacroNameFromDB()
        {
            try
            {
                #region group
                // The list is cleared before reading, so a reload replaces the entries instead of
                // appending duplicates.
                if (marrayListMacro != null) marrayListMacro.Clear();
                SQLiteDataReader reader;
                string strSQL = "select MacroID,MacroName,NormalIconName,SelectedIconName from macro_name order by SequenceNo";
                SQLiteCommand cmd = new Finisar.SQLite.SQLiteCommand(strSQL, pblVariable.goSqlite.GetSqlConnection());
                reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    pblVariable.StructMacro oMacro;
                    oMacro.ID = int.Parse(reader.GetValue(0).ToString());
                    oMacro.Name = reader.GetValue(1).ToString();
                    oMacro.IconNormalName = reader.GetValue(2).ToString();
                    oMacro.IconSelectedName = reader.GetValue(3).ToString();
                    marrayListMacro.Add(oMacro);
                }
                reader.Close();

                // Integer division gives the full pages, and the remainder check below adds one
                // page for a partial last page. With 12 macros and 6 per page, the result is 2
                // with no extra page.
                mintTotalPagesOfMacro = marrayListMacro.Count / CONST.CONST_MAX_MACRO_EACH_PAGE;
                if (marrayListMacro.Count % CONST.CONST_MAX_MACRO_EACH_PAGE > 0) mintTotalPagesOfMacro++;

                bool blnVisible;
                if (mintTotalPagesOfMacro > 1) blnVisible = true; else blnVisible = false;
                picPREVPageOfMacro.Visible = blnVisible;
                picNextPageOfMacro.Visible = blnVisible;
                lblPageOfMacro.Visible = blnVisible;
                #endregion
            }
            catch (Exception expthrown)
            {
                System.Windows.Forms.MessageBox.Show(expthrown.Message);
            }
        }
        /// <summary>
        /// Fills up to six cells for one page and records it as the current page. Start and end
        /// indexes come from the page number. For example, page 2 with 6 per page and 8 macros
        /// gives start 6, with end 11 capped to 7, so only slots 1 and 2 are filled.
        /// </summary>
        private void ShowMacro(int intCurPageNo)
        {
            try
            {
                lblResultOfMacro.Text = null;

                //全部隐藏
                SetVisibleOfMacro(false);

                //每页显示6个图标
                int intStart;
                int intEnd;
                intStart = (intCurPageNo-1) * CONST.CONST_MAX_MACRO_EACH_PAGE;
                intEnd = intCurPageNo * CONST.CONST_MAX_MACRO_EACH_PAGE - 1;
                // The cap keeps the last page from reading past the end of the list.
                if (intEnd > marrayListMacro.Count - 1) intEnd = marrayListMacro.Count - 1;

                int intRowNo = 1;
                for (;intStart<=intEnd;intStart++)
                {
                    pblVariable.StructMacro oMacro;
                    oMacro = (pblVariable.StructMacro)marrayListMacro[intStart];

                    PictureBox picCell;
                    Label lblCellText, lblCellID;
                    // The slot number counts up from 1 for each filled cell. A seventh item on one
                    // page would reach the default and return before the page number and page
                    // label are updated.
                    switch (intRowNo)
                    {
                        case 1:
                            picCell = picMacro1;
                            lblCellText = lblMacro1;
                            lblCellID = lblMacroID1;
                            break;
                        case 2:
                            picCell = picMacro2;
                            lblCellText = lblMacro2;
                            lblCellID = lblMacroID2;
                            break;
                        case 3:
                            picCell = picMacro3;
                            lblCellText = lblMacro3;
                            lblCellID = lblMacroID3;
                            break;
                        case 4:
                            picCell = picMacro4;
                            lblCellText = lblMacro4;
                            lblCellID = lblMacroID4;
                            break;
                        case 5:
                            picCell = picMacro5;
                            lblCellText = lblMacro5;
                            lblCellID = lblMacroID5;
                            break;
                        case 6:
                            picCell = picMacro6;
                            lblCellText = lblMacro6;
                            lblCellID = lblMacroID6;
                            break;
                        default:
                            return;
                    }
                    string sIconFullName = pblVariable.gstrRootPathOfIcon ;

                    // The currently selected macro gets its selected icon wherever it appears, and
                    // its slot is stored so the next click can un-highlight it. If it is not on
                    // this page, mintCurMacroNo keeps its previous value, and HandleMacroEvent's
                    // ID check keeps the wrong cell from being reset.
                    if (mintCurMacroID == oMacro.ID) //--- 通过图标定高低
                    {
                        sIconFullName += oMacro.IconSelectedName;
                        mintCurMacroNo = intRowNo;
                    }
                    else
                    {
                        sIconFullName += oMacro.IconNormalName;
                    }
                    pblSysFunction.pblpicSetImage(picCell, new Bitmap(sIconFullName));
                    picCell.Visible = true;
                    lblCellText.Text = oMacro.Name;
                    lblCellText.Visible = true;
                    // The hidden ID label is what the click handlers parse, so it must be filled
                    // together with the picture and name.
                    lblCellID.Text = oMacro.ID.ToString();
                    intRowNo++;
                }
                mintCurPageNoOfMacro = intCurPageNo;
                lblPageOfMacro.Text = "(Page:"+ intCurPageNo.ToString() + " of " + mintTotalPagesOfMacro.ToString() + ")";
            }
            catch (Exception expthrown)
            {
                System.Windows.Forms.MessageBox.Show(expthrown.Message);
            }
        }
        /// <summary>
        /// Pages backwards with wrap-around, the same as the security arrows. The picture box is
        /// disabled while the page redraws, and the finally block restores the normal image and
        /// re-enables it even when ShowMacro throws.
        /// </summary>
        private void picPREVPageOfMacro_Click(object sender, System.EventArgs e)
        {
            
            try 
            {
                picPREVPageOfMacro.Enabled = false;
                pblSysFunction.pblpicSetImage(picPREVPageOfMacro, new Bitmap(pblVariable.gstrRootPathOfIcon + "left_selected.jpg")); 

                if (mintCurPageNoOfMacro > 1)
                {
                    mintCurPageNoOfMacro--;
                }
                else
                {
                    mintCurPageNoOfMacro = mintTotalPagesOfMacro;
                }
                ShowMacro(mintCurPageNoOfMacro);
            }
            catch (Exception expthrown)
            {
                System.Windows.Forms.MessageBox.Show(expthrown.Message);
            }
            finally
            {
                pblSysFunction.pblpicSetImage(picPREVPageOfMacro, new Bitmap(pblVariable.gstrRootPathOfIcon + "left.jpg")); 
                picPREVPageOfMacro.Enabled = true;
            }        
                        
        }

        /// <summary>
        /// Pages forwards with wrap-around: at or past the last page it returns to page 1. Unlike
        /// the back arrow, it does not swap its image; it is only disabled during the redraw and
        /// re-enabled in finally.
        /// </summary>
        private void picNextPageOfMacro_Click(object sender, System.EventArgs e)
        {
            try
            {
                picNextPageOfMacro.Enabled = false;
                if (mintCurPageNoOfMacro >= mintTotalPagesOfMacro)
                {
                    mintCurPageNoOfMacro = 1;
                }
                else
                {
                    mintCurPageNoOfMacro++;
                }
                ShowMacro(mintCurPageNoOfMacro);
            }
            catch (Exception expthrown)
            {
                System.Windows.Forms.MessageBox.Show(expthrown.Message);
            }
            finally
            {
                picNextPageOfMacro.Enabled = true;                
            }
        }    
        /// <summary>
        /// Same send loop and status reporting as HandleSecurityCommands, but it reads
        /// macro_commands by MacroID and writes to lblResultOfMacro. It returns true when the loop
        /// finishes, including when no rows exist. A cancel, a failed send or an exception returns
        /// false, with bResult still 0 for the status switch.
        /// </summary>
        private bool HandleMacroCommands(int intCurMacroID)
        {
            bool blnExecuteResult = false;
            bool sendSuccessfulFlag = false;
            bool blnIsHasCmd = false;//根据ID没有找到对应的命令可以执行               
            string sStatus;
            SQLiteDataReader reader=null;
            byte bResult = 0;
            try
            {
                #region group
                lblResultOfMacro.Text = "Executing,please wait...";
                lblResultOfMacro.ForeColor = Color.Gray;
                lblResultOfMacro.Refresh();

                string strSQL = "select SubnetID,DeviceID,CommandTypeID,FirstParameter,SecondParameter,ThirdParameter,DelayMillisecondAfterSend  from macro_commands where MacroID=" + intCurMacroID.ToString() + " order by SequenceNo";
                SQLiteCommand cmd = new Finisar.SQLite.SQLiteCommand(strSQL, pblVariable.goSqlite.GetSqlConnection());
                reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    if (!blnIsHasCmd) blnIsHasCmd = true;
                    if (mblnIsCancelExcute) return blnExecuteResult;

                    byte subnetId = Byte.Parse(reader.GetValue(0).ToString());
                    byte deviceId = Byte.Parse(reader.GetValue(1).ToString());
                    byte commandTypeCode = Byte.Parse(reader.GetValue(2).ToString());
                    byte data1 = Byte.Parse(reader.GetValue(3).ToString());
                    ushort data2 = UInt16.Parse(reader.GetValue(4).ToString());
                    ushort data3 = UInt16.Parse(reader.GetValue(5).ToString());
                    int delayTimeMS = int.Parse(reader.GetValue(6).ToString());
                    // Stored delays below the minimum are raised to CONST_MIN_DELAY_MILLISECONDS
                    // before each send.
                    if (delayTimeMS < CONST.CONST_MIN_DELAY_MILLISECONDS) delayTimeMS = CONST.CONST_MIN_DELAY_MILLISECONDS;
                    sendSuccessfulFlag = pblVariable.goUDP.SendCommand(subnetId, deviceId, commandTypeCode, data1,
                        data2, data3, delayTimeMS, false, false);
                    // A failed send stops the macro at that row. Rows already sent stay sent, and
                    // the finally block still closes the reader and writes the status.
                    if (!sendSuccessfulFlag) return blnExecuteResult;
                }
                if (!blnIsHasCmd)
                {
                    bResult = CONST.CONST_RESULT_NO_DATA; //没有执行命令；
                }
                else
                {
                    bResult = CONST.CONST_RESULT_SUCCESS;
                }
                blnExecuteResult = true;
                #endregion
            }
            catch (Exception expthrown)
            {
                System.Windows.Forms.MessageBox.Show(expthrown.Message);
            }
            finally
            {
                if (reader!=null && !reader.IsClosed) reader.Close();
                switch (bResult)
                {
                    case CONST.CONST_RESULT_INVALID_DATA:
                        sStatus = "Invalid Data!"; //数据库有错
                        break;
                    case CONST.CONST_RESULT_NO_DATA:
                        sStatus = "OOps! Check Configuration!";//宏存在，但是没有定义任何命令
                        break;
                    case CONST.CONST_RESULT_FAIL:
                        sStatus = "Sorry!Failed!"; //执行没有成功
                        break;
                    case CONST.CONST_RESULT_SUCCESS:
                        sStatus = "Executed";
                        break;
                    default:
                        sStatus = "Unknown"; //未知
                        break;
                }
                // Only success keeps the grey colour set at the start; all other outcomes show
                // red.
                if (bResult != CONST.CONST_RESULT_SUCCESS)
                    lblResultOfMacro.ForeColor = Color.Red;
                lblResultOfMacro.Text = sStatus;
                lblResultOfMacro.Refresh();
                
            }

            return blnExecuteResult;
        }

        /// <summary>
        /// Moves the macro highlight from the old slot to the new one and stores the new ID and
        /// slot for the next click. There is no password step. A slot number outside 1 to 6 returns
        /// before the stored selection changes.
        /// </summary>
        private void HandleMacroEvent(int intCurMacroID,int intCurMacroNo,int intOldMacroID,int intOldMacroNo)
        {
            try
            {
                PictureBox picCell = null;
                Label lblMacroSelected = null;
                string sIconName = null;
                //在鼠标点击时，将当前选择图标进行高亮处理，而将上一个图标进行非亮显处理；

                if ((intOldMacroNo >= 1) && (intOldMacroNo <= CONST.CONST_MAX_MACRO_EACH_PAGE))
                {
                    switch (intOldMacroNo)
                    {
                        case 1:
                            picCell = picMacro1;
                            lblMacroSelected = lblMacroID1;
                            break;
                        case 2:
                            picCell = picMacro2;
                            lblMacroSelected = lblMacroID2;
                            break;
                        case 3:
                            picCell = picMacro3;
                            lblMacroSelected = lblMacroID3;
                            break;
                        case 4:
                            picCell = picMacro4;
                            lblMacroSelected = lblMacroID4;
                            break;
                        case 5:
                            picCell = picMacro5;
                            lblMacroSelected = lblMacroID5;
                            break;
                        case 6:
                            picCell = picMacro6;
                            lblMacroSelected = lblMacroID6;
                            break;
                        default:
                            break;
                    }

                    // The old cell is reset only when its ID label still shows the old macro ID,
                    // because a page change may have put a different macro into that slot.
                    if (lblMacroSelected != null && int.Parse(lblMacroSelected.Text) == intOldMacroID)
                    {
                        sIconName = GetIconNameOfMacro(intOldMacroID, true);
                        pblSysFunction.pblpicSetImage(picCell, new Bitmap(pblVariable.gstrRootPathOfIcon + sIconName));
                    }   
                }
                
                // An ID missing from marrayListMacro yields a null icon name. The Bitmap then gets
                // only the root path, and the resulting exception is shown by the catch.
                sIconName = GetIconNameOfMacro(intCurMacroID, false);
                switch (intCurMacroNo)
                {
                    case 1:
                        picCell = picMacro1;
                        break;
                    case 2:
                        picCell = picMacro2;
                        break;
                    case 3:
                        picCell = picMacro3;
                        break;
                    case 4:
                        picCell = picMacro4;
                        break;
                    case 5:
                        picCell = picMacro5;
                        break;
                    case 6:
                        picCell = picMacro6;
                        break;
                    default:
                        return;                    
                }                
                pblSysFunction.pblpicSetImage(picCell, new Bitmap(pblVariable.gstrRootPathOfIcon + sIconName));
                picCell.Refresh();
                mintCurMacroID = intCurMacroID;
                mintCurMacroNo = intCurMacroNo;
            }
            catch (Exception expthrown)
            {
                System.Windows.Forms.MessageBox.Show(expthrown.Message);
            }
        }
        /// <summary>
        /// Linear search of marrayListMacro by ID. It returns the normal or the selected icon name,
        /// or null when no macro matches.
        /// </summary>
        private string GetIconNameOfMacro(int intMacroID,bool blnIsNormalIcon)
        {
            string sIconName=null;
            try
            {
                for (int i = 0; i < marrayListMacro.Count; i++)
                {
                    pblVariable.StructMacro oMacro = (pblVariable.StructMacro)marrayListMacro[i];
                    if (oMacro.ID == intMacroID)
                    {
                        if (blnIsNormalIcon)
                        {
                            sIconName = oMacro.IconNormalName;
                        }
                        else
                        {
                            sIconName = oMacro.IconSelectedName;
                        }
                        break;
                    }
                }
            }
            catch (Exception expthrown)
            {
                System.Windows.Forms.MessageBox.Show(expthrown.Message);
            }
            return sIconName;
        }
        /// <summary>
        /// A macro click highlights the cell and then sends its commands at once, with no confirm
        /// step; the bool result of HandleMacroCommands is not used. If the ID label is not an
        /// integer, int.Parse throws here and nothing is highlighted or sent.
        /// </summary>
        private void picMacro1_Click(object sender, System.EventArgs e)
        {
            try
            {
                int intMacroID = int.Parse(lblMacroID1.Text);                
                HandleMacroEvent(intMacroID, 1, mintCurMacroID, mintCurMacroNo);                
                HandleMacroCommands(intMacroID);
            }                      
            catch (Exception expthrown)
            {
                System.Windows.Forms.MessageBox.Show(expthrown.Message);
            }            
        }

        /// <summary>
        /// Same as slot 1, for the second macro cell.
        /// </summary>
        private void picMacro2_Click(object sender, System.EventArgs e)
        {
            try
            {
                int intMacroID = int.Parse(lblMacroID2.Text);
                HandleMacroEvent(intMacroID, 2, mintCurMacroID, mintCurMacroNo);
                HandleMacroCommands(intMacroID);
            }
            catch (Exception expthrown)
            {
                System.Windows.Forms.MessageBox.Show(expthrown.Message);
            }            
        }

        /// <summary>
        /// Same as slot 1, for the third macro cell.
        /// </summary>
        private void picMacro3_Click(object sender, System.EventArgs e)
        {
            try
            {
                int intMacroID = int.Parse(lblMacroID3.Text);
                HandleMacroEvent(intMacroID, 3, mintCurMacroID, mintCurMacroNo);
                HandleMacroCommands(intMacroID);
            }
            catch (Exception expthrown)
            {
                System.Windows.Forms.MessageBox.Show(expthrown.Message);
            }            
        }

        /// <summary>
        /// Same as slot 1, for the fourth macro cell.
        /// </summary>
        private void picMacro4_Click(object sender, System.EventArgs e)
        {
            try
            {
                int intMacroID = int.Parse(lblMacroID4.Text);
                HandleMacroEvent(intMacroID, 4, mintCurMacroID, mintCurMacroNo);
                HandleMacroCommands(intMacroID);
            }
            catch (Exception expthrown)
            {
                System.Windows.Forms.MessageBox.Show(expthrown.Message);
            }            
        }

        /// <summary>
        /// Same as slot 1, for the fifth macro cell.
        /// </summary>
        private void picMacro5_Click(object sender, System.EventArgs e)
        {
            try
            {
                int intMacroID = int.Parse(lblMacroID5.Text);
                HandleMacroEvent(intMacroID, 5, mintCurMacroID, mintCurMacroNo);
                HandleMacroCommands(intMacroID);
            }
            catch (Exception expthrown)
            {
                System.Windows.Forms.MessageBox.Show(expthrown.Message);
            }            
        }

        /// <summary>
        /// Same as slot 1, for the sixth macro cell.
        /// </summary>
        private void picMacro6_Click(object sender, System.EventArgs e)
        {
            try
            {
                int intMacroID = int.Parse(lblMacroID6.Text);
                HandleMacroEvent(intMacroID, 6, mintCurMacroID, mintCurMacroNo);
                HandleMacroCommands(intMacroID);
            }
            catch (Exception expthrown)
            {
                System.Windows.Forms.MessageBox.Show(expthrown.Message);
            }            
        }

        #endregion         
        #region "进入服务模式"
        /// <summary>
        /// The body is empty, so this handler has no effect when called.
        /// </summary>
        private void picPreviousPageInSystem_ParentChanged(object sender, System.EventArgs e)
        {

        }
        #endregion
        #region "进入飘窗"
        /// <summary>
        /// Resets the shade page's status line to empty.
        /// </summary>
        private void ClearShade()
        {
            lblResultOfShade.Text = null;
        }
        #endregion  
    }
}
