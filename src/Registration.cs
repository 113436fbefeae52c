/*
 * Stores and checks a registration record made of a user name, a company name and a numeric key,
 * kept as one binary file under the user's application data folder. GetRegistered validates the
 * three values and writes them with BinaryWriter. The readers reopen the file and read the same
 * fields back in the same order, skipping the fields before the one they need. IsRegKeyOK
 * recomputes the key from the two names with GenerateKey, so a stored record counts as registered
 * only while its key still matches its names.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace AFA_V5
{
    class Registration
    {
        /// <summary>
        /// Both paths are built once when the class is first used, so the folder and file location
        /// cannot change while the program runs.
        /// </summary>
        static string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "/afav50";
        /// <summary>
        /// The file layout is a length-prefixed user name string, a company name string, then a
        /// 4-byte unsigned key; every reader and the writer depend on this order.
        /// </summary>
        static string fileName = folderPath + "/arcan.dat";

        //read username from app data dir
        public static string GetUserName()
        {
            FileStream fs = null;
            // A missing file yields an empty string, while an I/O failure yields null, so callers
            // can tell the two cases apart.
            string userName = "";

            if (File.Exists(fileName))
            {
                try
                {
                    fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                    BinaryReader reader = new BinaryReader(fs);
                    // The user name is the first field, so it is read without skipping anything.
                    userName = reader.ReadString();
                    reader.Close();
                }

                catch (IOException)
                {
                    // A file too short to hold the string raises EndOfStreamException, which is an
                    // IOException, so a truncated file also returns null.
                    return null;
                }

                finally
                {
                    fs.Close();
                }
            }

            return userName;
        }

        //read companyname from app data dir
        public static string GetCompanyName()
        {
            FileStream fs = null;
            string companyName = "";

            if (File.Exists(fileName))
            {
                try
                {
                    fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                    BinaryReader reader = new BinaryReader(fs);
                    // Discards the user name so the stream is positioned at the company name.
                    reader.ReadString();
                    companyName = reader.ReadString();
                    reader.Close();
                }

                catch (IOException)
                {
                    return null;
                }

                finally
                {
                    fs.Close();
                }
            }

            return companyName;
        }

        //read registration key from app data dir
        public static uint GetRegKey()
        {
            FileStream fs = null;
            // Zero is returned both when the file is missing and when reading fails.
            uint key = 0;

            if (File.Exists(fileName))
            {
                try
                {
                    fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                    BinaryReader reader = new BinaryReader(fs);
                    // Skips both strings because the key follows them.
                    reader.ReadString();
                    reader.ReadString();
                    key = reader.ReadUInt32();
                    reader.Close();
                }

                catch (IOException)
                {
                    return 0;
                }

                finally
                {
                    fs.Close();
                }
            }
            return key;
        }

        //generates regkey
        public static uint GenerateKey(string userName, string companyName)
        {
            // The sum is a plain int, and each character adds its code times 17836, so the order
            // of characters does not change the key.
            int key = 0;
            foreach (char c in userName)
            {
                key = key + (c * 17836);
            }
            foreach (char c in companyName)
            {
                key = key + (c * 17836);
            }

            string keyString = Convert.ToString(key);
            // Left-pads with zeros to at least 9 digits and then prefixes a 3. For example, user
            // "AB" and an empty company give 65*17836 + 66*17836 = 2336516, padded to "002336516",
            // which gives 3002336516.
            while (keyString.Length < 9)
                keyString = keyString.Insert(0, "0");
            keyString = keyString.Insert(0, "3");
            return Convert.ToUInt32(keyString);
        }

        //checks username, companyname and key!!
        public static bool IsRegKeyOK(string userName, string companyName, uint key)
        {
            // Rejects user names that IsDecimalFormat accepts, which means names made only of
            // digits, '$', '%', ',', spaces and at most one dot.
            if (Validation.IsDecimalFormat(userName))
                return false;

            // User names shorter than 10 characters are refused before any key is computed. The
            // company name has no length rule of its own.
            if (userName.Length < 10)
                return false;

            uint calculatedKey = GenerateKey(userName, companyName);

            if (key != calculatedKey)
                return false;

            return true;
        }

        //activate AFA with regkey
        public static bool GetRegistered(string userName, string companyName, uint key)
        {
            // The folder must exist before FileStream can create the file inside it.
            if (!Directory.Exists(folderPath))
            {
                Directory.CreateDirectory(folderPath);
            }

            if (IsRegKeyOK(userName, companyName, key))
            {
                FileStream fs = null;

                try
                {
                    // Opens with OpenOrCreate and closes again so the file exists, because
                    // FileMode.Truncate throws when the file is absent; the Truncate open then
                    // clears any older record.
                    fs = new FileStream(fileName, FileMode.OpenOrCreate, FileAccess.Write);
                    fs.Close();
                    fs = new FileStream(fileName, FileMode.Truncate, FileAccess.Write);
                    BinaryWriter writer = new BinaryWriter(fs);
                    // Writes the fields in the order the Get methods read them back.
                    writer.Write(userName);
                    writer.Write(companyName);
                    writer.Write(key);
                    writer.Close();
                }

                catch (IOException e)
                {
                    // On a write failure the user sees the exception message and the method
                    // reports failure.
                    MessageBox.Show(e.Message, "I/O Exception in Reg File");
                    return false;
                }
                finally
                {
                    fs.Close();
                }

                return true;
            }
            else
                return false;
        }

        //is empty or not compatible
        public static bool IsRegistered()
        {
            FileStream fs = null;

            if (File.Exists(fileName))
            {
                try
                {
                    fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                    BinaryReader reader = new BinaryReader(fs);
                    // Reads all three fields in file order and revalidates them, so a record
                    // edited by hand or written with other names fails the check.
                    string userName = reader.ReadString();
                    string companyName = reader.ReadString();
                    uint uintKey = reader.ReadUInt32();
                    reader.Close();

                    if (IsRegKeyOK(userName, companyName, uintKey))
                        return true;

                    return false;
                }

                catch (IOException)
                {
                    // Covers a missing or short file as well, since EndOfStreamException derives
                    // from IOException.
                    return false;
                }

                catch (IndexOutOfRangeException)
                {
                    return false;
                }

                finally
                {
                    fs.Close();
                }

            }
            return false;
        }
    }
}
