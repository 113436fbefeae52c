/*
 * Ties a license to the machine by hashing the processor ID, C: volume serial and Windows user SID
 * into one SHA-256 hex string, which activation writes to a per-user file and isActivated later
 * compares against. The constructor reads the hardware and user values once for the online
 * request, while generateUniqueId reads them again on each call. activate sends those values with
 * a challenge number to the server and, on the expected reply, calls setActivation to store the
 * hash.
 */
using System;
using System.Management;
using System.Data.OleDb;
using System.Security.Cryptography;
using System.Text;
using System.Net;
using System.IO;

namespace AFA_V5
{
    class Activation
    {
        static string url = "https://licensing.vendor.example/afav50/";
        static string configDirectory = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\afav50\\";
        static string configFile = configDirectory + "activation.dat";
        private string cpuId;
        private string hddSerial;
        private string sid;
        private string username;

        public Activation()
        {
            this.cpuId = this.getCpuId();
            this.hddSerial = this.getHddSerial();
            this.sid = this.getSid();
            this.username = this.getUsername();
        }

        /// <summary>
        /// Returns NotActivated when the file is missing or reading it throws, which includes an
        /// empty file where index 0 fails. Returns Invalid when the first line differs from the
        /// current hash, as after a hardware or user change.
        /// </summary>
        public ActivationState isActivated()
        {

            try
            {
                if (System.IO.File.Exists(configFile))
                {
                    string lines = System.IO.File.ReadAllLines(configFile)[0];
                    if (lines == this.generateUniqueId())
                    {
                        return ActivationState.Activated;
                    }
                    else
                    {
                        return ActivationState.Invalid;
                    }
                }
            } catch
            { }

            return ActivationState.NotActivated;
        
        }

        public ActivationResponse activate(string name,string organisation, string serial)
        {
            // Random.Next excludes its upper bound, so this picks 1 to 98 and the challenge is a
            // multiple of 7 from 7 to 686.
            int randomNumber = (new Random().Next(1, 99)) * 7;

            try {

                WebClient wc = new WebClient();
                string response = new StreamReader(wc.OpenRead(url + "?key=" + randomNumber + "&serial=" + serial + "&name=" + name + "&organisation=" + organisation + "&cpu_id=" + cpuId + "&hdd_sn=" + hddSerial + "&sid=" + sid + "&username=" + username)).ReadToEnd().Trim();

                // The reply must be three times the challenge, so a challenge of 35 expects 105. A
                // non-numeric reply makes int.Parse throw, and the catch turns that into Failure,
                // as it does for network errors.
                if (int.Parse(response) == (randomNumber * 3))
                {
                    // The file is written only after a matching reply, and setActivation's return
                    // value is not checked here.
                    this.setActivation(true);
                    return ActivationResponse.Success;
                }


            } catch
            {}



            return ActivationResponse.Failure;

        }

        /// <summary>
        /// Base64 of the UTF-8 text of CPU ID, volume serial and SID joined by spaces. It is not
        /// hashed, so the three values can be decoded back, and the username is not part of it.
        /// </summary>
        public string generateOfflineId()
        {
            string value = this.getCpuId() + " " + this.getHddSerial() + " " + this.getSid();
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(value));
        }

        /// <summary>
        /// True writes the current hash as the file's only line, creating the directory first.
        /// False deletes the file if it exists. Any exception yields false.
        /// </summary>
        private bool setActivation(bool state)
        {

            try
            {

                if (state)
                {
                    if (!System.IO.Directory.Exists(configDirectory))
                    {
                        System.IO.Directory.CreateDirectory(configDirectory);
                    }
                    System.IO.File.WriteAllLines(configFile, new string[] { this.generateUniqueId() });
                }
                else
                {
                    if (System.IO.File.Exists(configFile))
                    {
                        System.IO.File.Delete(configFile);
                    }
                }

            } catch
            {
                return false;
            }


            return true;
        }

        /// <summary>
        /// Lowercase hex SHA-256 of the three identifiers plus a fixed suffix, so it changes
        /// whenever any identifier changes.
        /// </summary>
        private string generateUniqueId()
        {
            return Activation.calculateSha256(this.getCpuId() + " " + this.getHddSerial() + " " + this.getSid() + " AFAv5 activation_state");
        }

        private string getCpuId()
        {
            // This fallback is kept if WMI fails or lists no processors. Otherwise the first
            // processor's ID is used.
            string result = "CPU_ID";

            try
            {
                ManagementClass managmentClass = new ManagementClass(@"win32_processor");
                ManagementObjectCollection managmntObjectCollection = managmentClass.GetInstances();

                foreach (ManagementObject obj in managmntObjectCollection)
                {
                    result = obj.Properties["processorID"].Value.ToString();
                    break;
                }
            } catch
            { }

            return result;
        }

        private string getHddSerial()
        {

            // This text is kept if the WMI query fails. The value read is the file-system serial
            // of the C: volume, not the physical disk's serial.
            string result = "HDD_SN";

            try
            {

                // get boot HDD letter
                string driveLetter = "C";

                // get serial number
                ManagementObject wmiDiskObject = new ManagementObject(@"win32_logicaldisk.deviceid=""" + driveLetter + ":\"");
                wmiDiskObject.Get();
                result = wmiDiskObject["VolumeSerialNumber"].ToString();

            } catch
            { }

            return result;
        }

        private string getSid()
        {
            try
            {
                return System.Security.Principal.WindowsIdentity.GetCurrent().User.ToString();
            } catch
            {}

            // This fallback becomes part of the hash when the identity or its User is unavailable.
            return "unknown_SID";
        }

        private string getUsername()
        {
            try
            {
                return System.Security.Principal.WindowsIdentity.GetCurrent().Name.ToString();
            }
            catch
            { }

            return "unknown_username";
        }

        /// <summary>
        /// Each byte becomes two lowercase hex digits, giving a 64-character string.
        /// </summary>
        private static string calculateSha256(string value)
        {
            StringBuilder Sb = new StringBuilder();

            using (SHA256 hash = SHA256Managed.Create())
            {
                Encoding enc = Encoding.UTF8;
                Byte[] result = hash.ComputeHash(enc.GetBytes(value));

                foreach (Byte b in result)
                    Sb.Append(b.ToString("x2"));
            }

            return Sb.ToString();
        }

    }
}
