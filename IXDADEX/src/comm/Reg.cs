/*
 * Implements a trial-period and machine-registration check backed by the HKLM\SOFTWARE\zentarex
 * registry key and a hidden marker file on the first drive. CreateReg records an encrypted
 * first-run timestamp, and HasLater decrypts it to decide whether 30 days have passed. Once they
 * have, HasReg accepts the machine only if the stored "disk" value matches a code derived from the
 * C: volume serial number. Encryption and decryption use DES with a fixed key and IV and Base64
 * text. Several checks throw exceptions instead of returning false, so callers must catch them.
 */
using System;
using System.Text;
using System.IO;
using System.Management;                            //管理信息的命名空间
using System.Windows.Forms;
using System.Security.Cryptography;
using Microsoft.Win32;

namespace IXDADEX.comm
{
    public class Reg
    {
        /// <summary>
        /// Vendor contact text appended to every error message that CathException shows.
        /// </summary>
        public static string ErrString = "请联系软件提供商\r\n\r\n联 系 QQ：  10000000\r\n\r\n联系邮箱：  support@vendor.example\r\n\r\n主    页：  http;//shop.vendor.example\r\n\r\n软件版权：  示例软件";
        /// <summary>
        /// Shows the exception message followed by ErrString in a message box and returns; the
        /// caller keeps going with whatever value it had.
        /// </summary>
        public void CathException(Exception ex)
        {
            MessageBox.Show(ex.Message + "\r\n\r\n" + ErrString, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
            
        }

        #region 判断是否被用过

         

        /// <summary>
        /// Returns the Base64 DES encryption of the value GetMoc returns, or an empty string when
        /// that value is empty.
        /// </summary>
        public string GetCPUInfo()
        {
            string strInfo = "";
            Reg reg = new Reg();
            string mox = reg.GetMoc();
            if (mox != null && mox.Length > 0)
            {//加密mox
                strInfo = Md5Encrypt_A(mox);
            }
            return strInfo;
        }

        /// <summary>
        /// Returns true while HasLater reports the trial still running; after that the result
        /// depends on the disk registration code. Exceptions from HasLater or GetDiskReg propagate
        /// to the caller.
        /// </summary>
        public bool HasReg()
        {
             Reg wreg = new Reg();
            if (!wreg.HasLater())
            {
                return true;
            }
            else
            {
                if (wreg.GetDiskReg())
                {
                    return true ;
                }
                else
                {
                    return false;
                }
            }
           
        }

        /// <summary>
        /// Builds the expected code in three steps: DES-encrypt the machine value, turn that text
        /// into an MD5 decimal digit string, then DES-encrypt again. It compares the result with
        /// the stored "disk" value.
        /// </summary>
        public bool GetDiskReg()
        {
            bool reg = false;
            RegistryKey mykey = GetRegKey();
            if (mykey != null)
            {
                // An empty or missing "disk" value means not registered; CreateReg writes it as
                // empty.
                Object disk = mykey.GetValue("disk");
                if (disk != null && disk.ToString().Trim() != "")
                {
                    //开始加密移动硬盘注册号                    
                    string des = Md5Encrypt_A(GetMoc().Trim());
                    string mc = Md5Encrypt_A(CreateMD5Disk(des));
                    // Only the computed side is trimmed, so stored text with extra spaces never
                    // matches.
                    if (mc.Trim() == disk.ToString())
                    {
                        reg = true;
                    }
                    else
                    {
                        reg = false;
                    }
                }
                else
                {
                    reg = false;
                }
            }
            else
            {
                // A missing registry key is treated as an error, not as "unregistered".
                throw new Exception("对不起，你的程序发生了错误");
            }
            return reg;
        }

        /// <summary>
        /// Returns true only when neither the registry key nor the hidden marker file exists, which
        /// means this is the first run.
        /// </summary>
        public bool OneUse()
        {
            bool reg = false;
            RegistryKey mykey = GetRegKey();

            DriveInfo[] driveInfos = DriveInfo.GetDrives();
            bool iskey = false;
            // driveInfos[0] is the first drive GetDrives reports, and it is the same drive
            // AddNewDir writes to.
            if (File.Exists(driveInfos[0].Name + "WINDOWS\\zenvanex.dll"))//存在文件
            {
                iskey = true;
            }
            else
            {
                iskey = false;
            }

            if (mykey != null || iskey)
            {
                reg = false;
            }
            else
            {
                reg = true;
            }
            return reg;
        }

        //获得注册表信息
        public RegistryKey GetRegKey()
        {
            // OpenSubKey opens the key read-only and yields null if it does not exist; callers
            // rely on that null.
            RegistryKey mykey = null;

            RegistryKey lm = Registry.LocalMachine;
            mykey = lm.OpenSubKey("SOFTWARE\\zentarex");
            return mykey;
        }

        //在C盘建立隐藏文件夹
        public void AddNewDir()
        {
            DriveInfo[] driveInfos = DriveInfo.GetDrives();
            // Skips everything unless the first drive is a fixed disk that is ready, so removable
            // or empty drives get no marker.
            if (driveInfos[0].DriveType == DriveType.Fixed && driveInfos[0].IsReady)
            {
                if (!File.Exists(driveInfos[0].Name + "WINDOWS\\zenvanex.dll"))//不存在文件
                {
                    // The folder is created and hidden only when it is missing; an existing folder
                    // keeps its attributes.
                    if (!Directory.Exists(driveInfos[0].Name + "WINDOWS\\"))
                    {
                        DirectoryInfo info = Directory.CreateDirectory(driveInfos[0].Name + "WINDOWS\\");
                        info.Attributes = FileAttributes.Hidden;
                    }
                    // Creates an empty file whose only purpose is its existence, which OneUse
                    // checks.
                    File.Create(driveInfos[0].Name + "WINDOWS\\zenvanex.dll");
                    File.SetAttributes(driveInfos[0].Name + "WINDOWS\\zenvanex.dll", FileAttributes.Hidden);
                }
            }
        }


        //在注册表里面初始化注册信息
        public void CreateReg()
        {
            RegistryKey lm = Registry.LocalMachine;
            // Opening with write access is needed for CreateSubKey below, and writing under HKLM
            // needs matching rights.
            RegistryKey softwareKey = lm.OpenSubKey("SOFTWARE", true);
            if (softwareKey == null)
            {
                lm.CreateSubKey("SOFTWARE");
            }

            RegistryKey zentarex = softwareKey.CreateSubKey("zentarex");

            string now = DateTime.Now.ToString("yyyyMMddHHmmss"); //这里的HH是24小时计时，hh才是12小时计时
            // The 14-character timestamp is DES-encrypted. HasLater needs exactly 14 characters
            // after decryption.
            string kk = this.CreateMD5(now);

            // "soft" holds the trial start time and "disk" starts empty until a registration code
            // is written.
            zentarex.SetValue("soft", kk);
            zentarex.SetValue("disk","");
        }

        public string CreateMD5Disk(string str)
        {
            string strr = "";

            try
            {
                if (str != null && str.Length > 0)
                {
                    MD5 md = MD5.Create();
                    // MD5 always yields 16 bytes, so the result is 16 decimal numbers.
                    byte[] s = md.ComputeHash(Encoding.UTF8.GetBytes(str));

                    // Each byte is appended in decimal with no separator, so the string is 16 to
                    // 48 digits long; bytes 10 and 255 become "10255".
                    for (int i = 0; i < s.Length; i++)
                    {
                        strr += s[i].ToString();;

                    }
                }
            }
            catch (Exception e)
            {
                this.CathException(e);
            }
            
            return strr;
        }

        //创建MD5
        public string CreateMD5(string str)
        {
            string strr = "";

            try
            {
                // On failure the error is shown and an empty string is returned.
                strr = Md5Encrypt_A(str);
            }
            catch (Exception e)
            {
                this.CathException(e);
            }

            return strr;
        }

        //读取注册表字符串，转换
        public string GetRegValue()
        {
            string str = "";

            RegistryKey lm = Registry.LocalMachine;
            // A missing key gives an empty string, which HasLater then cannot decrypt to a valid
            // timestamp.
            RegistryKey softwareKey = lm.OpenSubKey("SOFTWARE\\zentarex", true);
            if (softwareKey != null)
            {
                str = softwareKey.GetValue("soft").ToString();

            }
            else
            {
                str = "";
            }

            return str;
        }

        //判断是否后试用期
        public bool HasLater()
        {
            bool reg = true;

            string str = GetRegValue();
            // Decryption errors from bad Base64 or bad padding are thrown from here to the caller.
            string de = Md5Decrypt_J(str);

            // Anything but a 14-character result is treated as tampering and thrown.
            if (de == null || de.Trim() == "" || de.Length != 14)
            { 
                reg=false;
                throw new Exception("对不起，系统检测到注册表信息被恶意修改");
            }

            // The fixed offsets follow the yyyyMMddHHmmss layout written by CreateReg.
            string year = de.Substring(0, 4);
            string month = de.Substring(4, 2);
            string day = de.Substring(6, 2);

            string hour = de.Substring(8, 2);
            string minute = de.Substring(10, 2);
            string seconds = de.Substring(12, 2);

            //1111-11-11 00:00:00
            string all = year + "-" + month + "-" + day + " " + hour + ":" + minute + ":" + seconds;


             DateTime dt = new DateTime();

            // If parsing fails, dt keeps the default minimum DateTime, so the checks below treat
            // the trial as over.
            bool ispass = DateTime.TryParse(all, out dt);
            if (ispass)
            {
                dt = Convert.ToDateTime(all);
            }
            // A start time later than the current clock is taken as the clock being set back.
            if (DateTime.Now > dt)
            {
                // With a start 10 days ago, now minus 30 days is still earlier, so the result is
                // false (trial running). With a start 31 days ago, the result is true.
                if (DateTime.Now.AddDays(-30) > dt)
                {
                    reg = true;
                }
                else
                {
                    reg = false;
                }
            }
            else
            {
                reg = false;
                throw new Exception("对不起，系统检测你修改了时间，请设置正确的时间");
            }
            
            return reg;
        }
        #endregion


        #region  注册信息加密

        /// <summary>
        /// Text is read as bytes with Encoding.Default and encrypted with DES in the default CBC
        /// mode with PKCS7 padding.
        /// </summary>
        public static string Md5Encrypt_A(string strSource)
        {
            byte[] byKey = Encoding.Default.GetBytes(strSource);
            // Key and IV are the same fixed 8 bytes, so equal input always gives equal output and
            // GetDiskReg can compare strings.
            byte[] byte1 = new byte[]{ Convert.ToByte(1),Convert.ToByte(2),Convert.ToByte(3),Convert.ToByte(4),Convert.ToByte(5),Convert.ToByte(6),Convert.ToByte(7),Convert.ToByte(8)};
            byte[] byte2 = new byte[] { Convert.ToByte(1), Convert.ToByte(2), Convert.ToByte(3), Convert.ToByte(4), Convert.ToByte(5), Convert.ToByte(6), Convert.ToByte(7), Convert.ToByte(8) };
            DESCryptoServiceProvider decrySevice = new DESCryptoServiceProvider();
            decrySevice.Key = byte1;
            decrySevice.IV = byte2;
            ICryptoTransform encrypt = decrySevice.CreateEncryptor();
            MemoryStream msEncrypt = new MemoryStream();
            CryptoStream decryStream = new CryptoStream(msEncrypt, encrypt, CryptoStreamMode.Write);
            decryStream.Write(byKey, 0, byKey.Length);
            decryStream.FlushFinalBlock();
            // Padding rounds output up to a multiple of 8 bytes; a 14-byte timestamp becomes 16
            // bytes, or 24 Base64 characters.
            return Convert.ToBase64String(msEncrypt.ToArray());
        }

 

        //解密函数
        public static string Md5Decrypt_J(string Source)
        {
            // Throws FormatException for text that is not valid Base64.
            byte[] encryptedBytes = Convert.FromBase64String(Source); //这是解码，如果传输过程中被改变说明这里报错
            byte[] byte1 = new byte[] { Convert.ToByte(1), Convert.ToByte(2), Convert.ToByte(3), Convert.ToByte(4), Convert.ToByte(5), Convert.ToByte(6), Convert.ToByte(7), Convert.ToByte(8) };
            byte[] byte2 = new byte[] { Convert.ToByte(1), Convert.ToByte(2), Convert.ToByte(3), Convert.ToByte(4), Convert.ToByte(5), Convert.ToByte(6), Convert.ToByte(7), Convert.ToByte(8) };
            DESCryptoServiceProvider decrySevice = new DESCryptoServiceProvider();
            decrySevice.Key = byte1;
            decrySevice.IV = byte2;
            MemoryStream mStream = new MemoryStream(encryptedBytes, 0, encryptedBytes.Length);
            ICryptoTransform decrypt = decrySevice.CreateDecryptor();
            CryptoStream cStream = new CryptoStream(mStream, decrypt, CryptoStreamMode.Read);
            // Decodes with Encoding.Default to match the encoding used by Md5Encrypt_A.
            StreamReader strd = new StreamReader(cStream, Encoding.Default);
            return strd.ReadToEnd();
        }
        #endregion


        //获得cpu mac disk的编号
        public string GetMoc()
        {
            // Slots hold the processor ID, the C: volume serial number and a MAC address, in that
            // order.
            string[] str = new string[3];

            //CPU
            ManagementClass mc1 = new ManagementClass("win32_Processor");
            ManagementObjectCollection moc1 = mc1.GetInstances();
            // With several processors, the last one listed wins.
            foreach (ManagementObject mo in moc1)
            {
                str[0] = mo["ProcessorId"].ToString();
            }

            //硬盘
            ManagementClass mc3 = new ManagementClass("win32_logicaldisk");
            ManagementObjectCollection moc3 = mc3.GetInstances();
            foreach (ManagementObject mo in moc3)
            {
                // Only the logical disk whose DeviceID is "C:" is read.
                if (mo["DeviceID"].ToString() == "C:")
                {
                    str[1] = mo["VolumeSerialNumber"].ToString();
                    break;
                }
            }

            //MAC
            ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection moc = mc.GetInstances();
            foreach (ManagementObject mo in moc)
            {
                // The first adapter with IP enabled supplies the MAC address.
                if ((bool)mo["IPEnabled"] == true)
                {
                    str[2] = mo["MacAddress"].ToString();
                    break;
                }
            }
            // Only the C: volume serial number is returned, and it throws if no C: disk was found.
            return str[1].Trim();
        }
    }
    //cpu  硬盘  mac
}
