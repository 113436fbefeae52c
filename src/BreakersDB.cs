using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace AFA_V5
{
    /// <summary>
    /// Breaker library built, as FusesDB is, from a built-in array and the user's own breakers in
    /// breakers-data.dat under the application data folder. All members are static.
    /// </summary>
    class BreakersDB
    {
        static string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "/afav50";
        static string fileName = folderPath + "/breakers-data.dat";

        /// <summary>
        /// Built-in breakers, one row each in Breaker's field order. The program ships no breaker
        /// data, so the table is empty and every breaker comes from the user's file.
        /// </summary>
        static string[,] builtinBreakersArray = new string[0, 13];

        public static List<Breaker> GetBuiltinBreakersFromArray(string make, string series)
        {
            List<Breaker> result = new List<Breaker>();
            for (int i = 0; i < builtinBreakersArray.GetLength(0); i++)
            {
                if ((make == "*" || builtinBreakersArray[i, 0] == make) && (series == "*" || builtinBreakersArray[i, 1] == series))
                {
                    result.Add(new Breaker(builtinBreakersArray[i, 0], builtinBreakersArray[i, 1], builtinBreakersArray[i, 2],
                        Convert.ToInt32(builtinBreakersArray[i, 3]), Convert.ToInt32(builtinBreakersArray[i, 4]), Convert.ToInt32(builtinBreakersArray[i, 5]),
                        Convert.ToInt32(builtinBreakersArray[i, 6]), Convert.ToDecimal(builtinBreakersArray[i, 7]), Convert.ToInt32(builtinBreakersArray[i, 8]),
                        Convert.ToDecimal(builtinBreakersArray[i, 9]), Convert.ToInt32(builtinBreakersArray[i, 10]), Convert.ToDecimal(builtinBreakersArray[i, 11]),
                        Convert.ToInt32(builtinBreakersArray[i, 12])));
                }
            }
            return result;
        }

        /// <summary>
        /// Reads the user's breakers and keeps those whose make and series match ("*" matches all).
        /// The record layout is the write order in SaveBreakersToFile.
        /// </summary>
        public static List<Breaker> GetBreakersFromFile(string make, string series)
        {
            List<Breaker> result = new List<Breaker>();
            if (File.Exists(fileName))
            {
                BinaryReader binReader = new BinaryReader(new FileStream(fileName, FileMode.Open, FileAccess.Read));
                try
                {
                    while (binReader.PeekChar() != -1)
                    {
                        Breaker b = new Breaker(binReader.ReadString(), binReader.ReadString(), binReader.ReadString(),
                            binReader.ReadInt32(), binReader.ReadInt32(), binReader.ReadInt32(),
                            binReader.ReadInt32(), binReader.ReadDecimal(), binReader.ReadInt32(),
                            binReader.ReadDecimal(), binReader.ReadInt32(), binReader.ReadDecimal(),
                            binReader.ReadInt32());
                        if ((make == "*" || b.Make == make) && (series == "*" || b.Series == series))
                        {
                            result.Add(b);
                        }
                    }
                }
                catch (Exception error)
                {
                    MessageBox.Show(error.Message, "I/O Exception");
                    result.Clear();
                }
                finally
                {
                    binReader.Close();
                }
            }
            return result;
        }

        /// <summary>
        /// Replaces the whole user file with the given list.
        /// </summary>
        public static void SaveBreakersToFile(List<Breaker> breakers)
        {
            if (!Directory.Exists(folderPath))
            {
                Directory.CreateDirectory(folderPath);
            }
            BinaryWriter binWriter = new BinaryWriter(new FileStream(fileName, FileMode.Create, FileAccess.Write));
            foreach (Breaker b in breakers)
            {
                binWriter.Write(b.Make);
                binWriter.Write(b.Series);
                binWriter.Write(b.PartNumber);
                binWriter.Write(b.CurrentRating);
                binWriter.Write(b.VoltageRating);
                binWriter.Write(b.InterruptingRating);
                binWriter.Write(b.MaxInstantPickupMultiplesCR);
                binWriter.Write(b.InstantTripTimeSec);
                binWriter.Write(b.I2t);
                binWriter.Write(b.MinimumThermalTripTimeSec);
                binWriter.Write(b.ShortTimePickupMultiplesCR);
                binWriter.Write(b.ShortInterruptingTime);
                binWriter.Write(b.TrippingCurrentAt10SecMultiplesCR);
            }
            binWriter.Close();
        }

        /// <summary>
        /// Makes of the built-in and saved breakers, each once, sorted.
        /// </summary>
        public static List<string> GetDistinctMakesArray()
        {
            List<string> result = new List<string>();
            foreach (Breaker b in GetAllBreakers("*"))
            {
                if (!result.Contains(b.Make))
                    result.Add(b.Make);
            }
            result.Sort();
            return result;
        }

        /// <summary>
        /// Series of one make ("All Available" or "*" for every make), each once, sorted.
        /// </summary>
        public static List<string> GetDistinctSeriesArray(string make)
        {
            List<string> result = new List<string>();
            foreach (Breaker b in GetAllBreakers(make == "All Available" ? "*" : make))
            {
                if (!result.Contains(b.Series))
                    result.Add(b.Series);
            }
            result.Sort();
            return result;
        }

        static List<Breaker> GetAllBreakers(string make)
        {
            List<Breaker> all = GetBreakersFromFile(make, "*");
            all.AddRange(GetBuiltinBreakersFromArray(make, "*"));
            return all;
        }
    }
}
