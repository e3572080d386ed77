/*
 * Works out the device's registration state by building a machine code from a date-stamp file and
 * a registry MAC value, reading the stored license from flash, and comparing that license with one
 * computed from the machine code. IsReg drives the process: GetMAC, then GetLog, then
 * GetLCSFromFile, then IsCorrectLCS, and it stores the machine code and the license in pblVariable
 * along the way. WriteLCS saves a license line that the next IsReg call reads back. Every method
 * catches its own exceptions and reports failure as null, false or an unknown code instead of
 * throwing.
 */
using System;
using System.Text;

namespace GALLANIX_Automation
{
    /// <summary>
    /// Holds no state; every call reads the files and the registry again.
    /// </summary>
    public class LCS
    {
        public LCS()
        {
        }



        //功能：获取当前应用程序的log（首次运行时记录日期）
        private String GetLog()
        {
            // If the stamp file is missing, it is created with year, hyphen, then two-digit month
            // and day (month 3, day 5 give the suffix -0305). Later calls return that first line,
            // so the machine code stays fixed after the first run. The result is null only if
            // opening or reading the file throws.
            string strResult = null;
            try
            {
                string strDir = "\\NandFlash\\Documents and Settings\\sysbus.dll";
                if (System.IO.File.Exists(strDir))
                {
                    System.IO.TextReader tr = new System.IO.StreamReader(strDir);
                    strResult = tr.ReadLine();
                    tr.Close();

                    // Only the read path hides the file, so a freshly created file stays visible
                    // until the next call.
                    HideFile(strDir);
                }
                else
                {
                    System.IO.TextWriter tw = new System.IO.StreamWriter(strDir);
                    string strMonth = String.Format("{0:00}", System.DateTime.Now.Month);
                    string strDay = String.Format("{0:00}", System.DateTime.Now.Day);
                    strResult = System.DateTime.Now.Year + "-" + strMonth + strDay;
                    tw.WriteLine(strResult);
                    tw.Close();
                }
            }
            catch (Exception ex)
            { ex = ex; }
            return strResult;
        }

        private void HideFile(string strPath)
        {
            try
            {
                System.IO.FileInfo oFileInfo = new System.IO.FileInfo(strPath);
                // Assigning Hidden replaces all attributes, so flags such as ReadOnly or Archive
                // are dropped; any combination other than Hidden alone is overwritten.
                if (oFileInfo.Attributes != System.IO.FileAttributes.Hidden) oFileInfo.Attributes = System.IO.FileAttributes.Hidden;

                oFileInfo = null;
            }
            catch (Exception ex)
            { ex = ex; }
        }

        //功能：获取当前应用程序的MAC
        private String GetMAC()
        {
            // Returns the registry DWORD as decimal text. The value starts at 0 and ToString never
            // yields null, so a missing value gives "0", and null comes back only when an
            // exception is thrown.
            string strResult = null;
            try
            {
                string strKey = "Comm\\CS89001\\Parms\\TCPIP";
                string strValue = "MACAddress";
                int intResult;
                UInt32 intOutValue = 0;
                intResult = Registry.GetDWORDValueOfMAC(strKey, strValue, ref intOutValue);
                strResult = intOutValue.ToString();
            }
            catch (Exception ex)
            { ex = ex; }
            return strResult;
        }

        //功能：将 LCS写入文件
        public bool WriteLCS(String strLCS)
        {
            // Overwrites the license file with the given text plus a newline; returns true only
            // when the writer was created and closed without an exception.
            bool bolResult = false;
            try
            {
                string strDir = "\\NandFlash\\Documents and Settings\\syslcs.dll";
                System.IO.TextWriter tw = new System.IO.StreamWriter(strDir);
                tw.WriteLine(strLCS);
                tw.Close();
                bolResult = true;
             }
             catch (Exception ex)
            { ex = ex; }
            return bolResult;
        }

        //功能：从文件读取LCS
        private String GetLCSFromFile()
        {
            // Reads the first line of the file WriteLCS writes; null when the file is missing or
            // reading throws, and the file is hidden after a read.
            string strResult = null;
            try
            {
                string strDir = "\\NandFlash\\Documents and Settings\\syslcs.dll";
                if (System.IO.File.Exists(strDir))
                {
                    System.IO.TextReader tr = new System.IO.StreamReader(strDir);
                    strResult = tr.ReadLine();
                    tr.Close();
                    HideFile(strDir);
                }
            }
            catch (Exception ex)
            { ex = ex; }
            return strResult;
        }

        //功能：是否正确的LCS
        public bool IsCorrectLCS(String strMachineCode, String strLicense)
        {
            // Expected license is "GALLANIX-CE" followed by three "-XXXX" groups, each holding two
            // checksum bytes in uppercase hex, taken over the ASCII machine code: all of it, then
            // bytes 0 to 11, then bytes 13 to the end. Byte 12 is covered only by the first group.
            bool bolResult = false;

            int arrCodeLen, intTempLen;
            ushort intLenghth;

            String strTempArr = null;
            try
            {
                string strTempLCS = "GALLANIX-CE";

                byte cha, chb;

                byte[] arrCode;

                System.Text.Encoding ASCII = System.Text.Encoding.ASCII;
                Byte[] bytCodesTemp = ASCII.GetBytes(strMachineCode);

                arrCodeLen = bytCodesTemp.Length;
                strTempArr = null;

                //-----------------------------------------------
                //整个code后加 2个校验码
                arrCode = new byte[arrCodeLen + 2];
                for (intTempLen = 0; intTempLen < bytCodesTemp.Length; intTempLen++)
                {
                    arrCode[intTempLen] = bytCodesTemp[intTempLen];
                    strTempArr += "," + arrCode[intTempLen];
                }

                intTempLen = arrCode.Length - 2;

                // Parsing the int's text converts it to ushort; a negative length throws here and
                // the method returns false.
                intLenghth = ushort.Parse(intTempLen.ToString());
                myUDP.PackCRC(arrCode, intLenghth);

                cha = arrCode[arrCode.Length - 2];//high
                chb = arrCode[arrCode.Length - 1];//low
                          
                // X2 gives two uppercase hex digits, so each group is exactly four characters.
                strTempLCS += "-" + cha.ToString("X2") + chb.ToString("X2");

                //-----------------------------------------------
                //前14字节
                arrCode = new byte[14];
                strTempArr = null;
                for (intTempLen = 0; intTempLen < arrCode.Length - 2; intTempLen++)
                {
                    arrCode[intTempLen] = bytCodesTemp[intTempLen];
                    strTempArr += "," + arrCode[intTempLen];
                }

                intTempLen = arrCode.Length - 2;

                intLenghth = ushort.Parse(intTempLen.ToString());
                myUDP.PackCRC(arrCode, intLenghth);

                cha = arrCode[arrCode.Length - 2];//high
                chb = arrCode[arrCode.Length - 1];//low

                strTempLCS += "-" + cha.ToString("X2") + chb.ToString("X2");

                //-----------------------------------------------
                //第14字节之后
                arrCode = new byte[arrCodeLen - 13 + 2];
                strTempArr = null;
                for (intTempLen = 13; intTempLen < arrCodeLen; intTempLen++)
                {
                    arrCode[intTempLen - 13] = bytCodesTemp[intTempLen];
                    strTempArr += "," + arrCode[intTempLen - 13];
                }

                intTempLen = arrCode.Length - 2;

                intLenghth = ushort.Parse(intTempLen.ToString());
                myUDP.PackCRC(arrCode, intLenghth);

                cha = arrCode[arrCode.Length - 2];//high
                chb = arrCode[arrCode.Length - 1];//low

                strTempLCS += "-" + cha.ToString("X2") + chb.ToString("X2");
                //----------------
                bolResult = strLicense.Equals(strTempLCS);
             }
             catch (Exception ex)
            { ex = ex; }
            return bolResult;
        }

        //功能：获取自身是否已注册
        public byte IsReg()
        {
            // Starts as unknown, which is also the value returned if an exception occurs before
            // another code is set.
            byte bytResult = CONST.CONST_REG_OF_UNKNOWN;//未知
            bool bolIsCorrect = false;
            try
            {
                //---------------------------------
                //获取MAC
                String strMac = GetMAC();
                if (strMac == null) { bytResult = CONST.CONST_REG_OF_REG_FAIL_TO_GET_CODE; return bytResult; }//失败          

                //---------------------------------
                //获取机器码
                String strLog = GetLog();//获取log，确保不同月份有不同的值
                // Machine code is "CE-", the date stamp, "-", then the MAC digits; a null stamp
                // becomes an empty string here, giving "CE--" followed by the MAC digits.
                String strMachine = "CE-" + strLog + "-" + strMac;
                // Set before any license check, so it is filled even when IsReg returns the
                // missing-license or wrong-license code.
                pblVariable.gstrMachine = strMachine;

                //---------------------------------
                //获取 文件中的 lcs
                String strLCS = GetLCSFromFile();
                // Stored even when null, so callers can tell that no license file was read.
                pblVariable.gstrLCS = strLCS;

                if (strLCS == null) { bytResult = CONST.CONST_REG_OF_REG_NOT_EXISTED_LICENSE_IN_DB; return bytResult; }

                if (strLCS != null)
                    bolIsCorrect = IsCorrectLCS(strMachine, strLCS);
                else
                    bolIsCorrect = false;

                // Result is 4 only on an exact match; any other license text, including a
                // malformed one, gives 3.
                if (bolIsCorrect) bytResult = CONST.CONST_REG_OF_REG_CORRECT_LICENSE; else bytResult = CONST.CONST_REG_OF_REG_WRONG_LICENSE;
             }
             catch (Exception ex)
            { ex = ex; }

            return bytResult;
        }
    }
}
