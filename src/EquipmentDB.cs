/*
 * Loads, saves and migrates a list of Equipment records kept as consecutive fixed-order records in
 * a binary file under the user's application-data folder. ConvertEquipmentListToNewFormat reads
 * the older layout, which stores one short-circuit current value, and writes it out through
 * SaveEquipment in the newer layout, which stores two. GetEquipmentList reads the newer layout
 * back and sorts it by name. The read order in GetEquipmentList and the write order in
 * SaveEquipment must match field for field, because records carry no markers and are read purely
 * by position.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace AFA_V5
{
    class EquipmentDB
    {
        /// <summary>
        /// Both the old and the new data file live in this folder; SaveEquipment creates it when
        /// absent.
        /// </summary>
        private static string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "/afav50";
        private static string oldFileName = folderPath + "/equipment.dat";
        private static string newFileName = folderPath + "/equipment-data.dat";
        /// <summary>
        /// Reads every old-format record until PeekChar reports end of stream with -1, saves the
        /// list in the new format, then deletes the old file.
        /// </summary>
        public static void ConvertEquipmentListToNewFormat()
        {
            List<Equipment> listOfEquipment = new List<Equipment>();
            // Converts only when the old file exists and the new one does not, so once a new file
            // is present later calls do nothing.
            if (File.Exists(oldFileName) && !File.Exists(newFileName))
            {
                BinaryReader reader = new BinaryReader(new FileStream(oldFileName, FileMode.OpenOrCreate, FileAccess.Read));
                try
                {
                    while (reader.PeekChar() != -1)
                    {
                        Equipment equip = new Equipment();
                        equip.Name = reader.ReadString();
                        equip.Class = reader.ReadString();
                        equip.IsGrounded = reader.ReadBoolean();
                        equip.Gap = reader.ReadDouble();
                        // The old layout has a single current value, so it is copied into both
                        // current fields; for example, a stored 25.0 becomes 25.0 in each.
                        equip.AvailShortCircuitCurrent = equip.ScCurrentThruProtection = reader.ReadDouble();
                        equip.SystemVoltage = reader.ReadDouble();
                        equip.ProtectionDevice = reader.ReadString();
                        equip.WorkingDistance = reader.ReadDouble();
                        equip.ArcDuration = reader.ReadDouble();
                        equip.ReducedArcDuration = reader.ReadDouble();
                        listOfEquipment.Add(equip);
                    }
                    reader.Close();
                    SaveEquipment(listOfEquipment);
                    MessageBox.Show("Saved equipment information was converted to new data format", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Deletion follows the save and the message, so an exception thrown earlier
                    // skips it and leaves the old file on disk.
                    File.Delete(oldFileName);
                }
                catch (Exception ie)
                {
                    MessageBox.Show(ie.Message, "I/O Exception");
                }
                finally
                {
                    reader.Close();
                }
            }
        }
        /// <summary>
        /// Returns an empty list when the new file is absent.
        /// </summary>
        public static List<Equipment> GetEquipmentList()
        {
            List<Equipment> listOfEquipment = new List<Equipment>();
            if (File.Exists(newFileName))
            {
                BinaryReader reader = new BinaryReader(new FileStream(newFileName, FileMode.OpenOrCreate, FileAccess.Read));
                try
                {
                    while (reader.PeekChar() != -1)
                    {
                        Equipment equip = new Equipment();
                        equip.Name = reader.ReadString();
                        equip.Class = reader.ReadString();
                        equip.IsGrounded = reader.ReadBoolean();
                        equip.Gap = reader.ReadDouble();
                        equip.AvailShortCircuitCurrent = reader.ReadDouble();
                        // The new layout stores the two currents as separate doubles, in this
                        // order, right after Gap.
                        equip.ScCurrentThruProtection = reader.ReadDouble();
                        equip.SystemVoltage = reader.ReadDouble();
                        equip.ProtectionDevice = reader.ReadString();
                        equip.WorkingDistance = reader.ReadDouble();
                        equip.ArcDuration = reader.ReadDouble();
                        equip.ReducedArcDuration = reader.ReadDouble();
                        listOfEquipment.Add(equip);
                    }
                }
                catch (Exception ie)
                {
                    MessageBox.Show(ie.Message, "I/O Exception");
                    // On any read error the records read so far are discarded, so the caller gets
                    // an empty list rather than a partial one.
                    listOfEquipment.Clear();
                }
                finally
                {
                    reader.Close();
                }
            }
            // Sorts in place by Name with string comparison, so callers see equipment
            // alphabetically rather than in file order.
            listOfEquipment.Sort((d1, d2) => d1.Name.CompareTo(d2.Name));
            return listOfEquipment;
        }
        public static void SaveEquipment(List<Equipment> listOfEquipment)
        {
            if (!Directory.Exists(folderPath))
            {
                Directory.CreateDirectory(folderPath);
            }
            // FileMode.Truncate throws if the file does not exist, so it is first opened with
            // OpenOrCreate and closed to make sure it exists before being truncated.
            BinaryWriter writer = new BinaryWriter(new FileStream(newFileName, FileMode.OpenOrCreate, FileAccess.Write));
            writer.Close();
            writer = new BinaryWriter(new FileStream(newFileName, FileMode.Truncate, FileAccess.Write));
            try
            {
                // Writes each record's fields in exactly the order GetEquipmentList reads them;
                // changing either side alone would shift every later field.
                foreach (Equipment equip in listOfEquipment)
                {
                    writer.Write(equip.Name);
                    writer.Write(equip.Class);
                    writer.Write(equip.IsGrounded);
                    writer.Write(equip.Gap);
                    writer.Write(equip.AvailShortCircuitCurrent);
                    writer.Write(equip.ScCurrentThruProtection);
                    writer.Write(equip.SystemVoltage);
                    writer.Write(equip.ProtectionDevice);
                    writer.Write(equip.WorkingDistance);
                    writer.Write(equip.ArcDuration);
                    writer.Write(equip.ReducedArcDuration);
                }
            }
            finally
            {
                writer.Close();
            }
        }
    }
}
