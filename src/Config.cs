/*
 * Holds program constants and default settings, and stores user preferences in a binary file under
 * the user's application data folder. The file holds seven fields in a fixed order: four unit
 * strings, the arc duration cutoff, the energy-evaluation flag and the energy value.
 * SaveUnitsToFile writes them in that order, and IsValidConfigFile reads them all and checks the
 * unit strings. Each GetSaved method reopens the file and skips the fields ahead of its own, so
 * changing the order or type of any field means changing the writer, the validator and every
 * reader together.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace AFA_V5
{
	class Config
	{
			#region MEMBER-SPECS
		public const String PROGRAM_VERSION = "5.0.11";
        public const String PROGRAM_SHORT_NAME = "AFA";
        public const String PROGRAM_LONG_NAME = "Arc Flash Analytic";
		public const int VSYS_DEFAULT = 208;
		public const int VSYS_MIN = 208;
		public const int VSYS_MAX = 46000;
		public const decimal ISC_KA_MIN = 0.7M;
		public const decimal ISC_KA_MAX = 106M;
		public const int GAP_MIN_MM = 3;
		public const int GAP_MAX_MM = 508;
		/// <summary>
		/// IsValidConfigFile creates this folder if it is absent; SaveUnitsToFile does not create
		/// it.
		/// </summary>
		static string folderPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData)+"/"+"afav50";
		static string configFileName = folderPath+"/"+"config.dat";
		#endregion

		#region DEFAULTS
		public static String GetDefaultDistanceUnits()
		{
			return "mm";
		}
		public static String GetDefaultEnergyUnits()
		{
			return "cal/cm^2";
		}
		public static String GetDefaultPressureUnits()
		{
			return "lbs/ft^2";
		}
		public static String GetDefaultExplosiveUnits()
		{
			return "grams";
		}
		public static int GetDefaultArcDurationCutoff()
		{
			return 2;
		}
		public static Boolean GetDefaultIsEnergyEvaluated()
		{
			return false;
		}
		public static double GetDefaultEnergyValue()
		{
			return 1.2;
		}
		public static double GetDefaultEnergyValueInCalories()
		{
			return GetDefaultEnergyValue();
		}
		public static double GetDefaultEnergyValueInJoules()
		{
			// Rounds to two decimals, so 1.2 * 4.167 = 5.0004 is returned as 5.0.
			return Math.Round(GetDefaultEnergyValue() * 4.167, 2);
		}
		public static String GetDefaultLabelLanguage()
		{
			return "English";
		}
		public static String GetDefaultLabelStyle()
		{
			return "6 x 4 in. Warning (Orange) Red";
		}
		#endregion
		
		public static Boolean IsValidConfigFile()
		{
			FileStream fs = null;

			// This is the only place the class creates the folder that SaveUnitsToFile writes
			// into.
			if(!Directory.Exists(folderPath))
				Directory.CreateDirectory(folderPath);
			
			if( File.Exists(configFileName))
			{
				try
				{
					fs = new FileStream(configFileName, FileMode.Open, FileAccess.Read);
					BinaryReader br = new BinaryReader(fs);

					// Fields are read in the order SaveUnitsToFile writes them. Strings are
					// length-prefixed, so a file that is too short throws EndOfStreamException.
					String distanceUnits = br.ReadString();
					String energyUnits = br.ReadString();
					String pressureUnits = br.ReadString();
					String explosiveUnits = br.ReadString();
					// These three values are read but not range-checked; reading them still makes
					// a truncated file fail.
					int arcDurationCutoff = br.ReadInt32();
					Boolean isEnergyEvaluated = br.ReadBoolean();
					double energyValue = br.ReadDouble();

					// Each unit string must exactly match one of the listed values, including
					// case, so "Inches" is rejected.
					if( !( distanceUnits == "mm" || distanceUnits == "inches" ) ||
						!( energyUnits == "cal/cm^2" || energyUnits == "J/cm^2" ) ||
						!( pressureUnits == "lbs/ft^2" || pressureUnits == "N/m^2" || pressureUnits == "Atm" || pressureUnits == "kpa" ) ||
						!( explosiveUnits == "kg" || explosiveUnits == "lbs" || explosiveUnits == "grams" ) )
					{
						MessageBox.Show("Config file was modified:\n "+distanceUnits+"\n"+energyUnits+"\n"+pressureUnits+"\n"+explosiveUnits+"\n"+arcDurationCutoff, "Corrupted Configuration File");
						return false;
					}

					br.Close();
				}
				catch(EndOfStreamException eose)
				{
					MessageBox.Show(eose.Message, "Premature End of Stream");
					return false;
				}
				catch(IOException ioe)
				{
					MessageBox.Show(ioe.Message, "I/O Exception");
					return false;
				}
				finally
				{
					if (fs != null)
						fs.Close();
				}
			}
			else
				return false;

			// Reached only when the file exists, all seven fields were read and every unit string
			// matched.
			return true;
		}

		public static String GetSavedDistanceUnits()
		{
			// The stream is opened before the try, so a missing file raises to the caller instead
			// of giving the default. Only a failed read inside the try falls back to the default.
			FileStream fs = new FileStream(configFileName, FileMode.Open, FileAccess.Read);
			BinaryReader br = new BinaryReader(fs);

			try
			{
				return br.ReadString();
			}
			catch
			{
				return GetDefaultDistanceUnits();
			}
			finally
			{
				br.Close();
				fs.Close();
			}
		}

		public static String GetSavedEnergyUnits()
		{
			FileStream fs = new FileStream(configFileName, FileMode.Open, FileAccess.Read);
			BinaryReader br = new BinaryReader(fs);

			try
			{
				// Skips the distance string to reach the energy string.
				br.ReadString();
				return br.ReadString();
			}
			catch
			{
				return GetDefaultEnergyUnits();
			}
			finally
			{
				br.Close();
				fs.Close();
			}
		}
	
		public static String GetSavedPressureUnits()
		{
			FileStream fs = new FileStream(configFileName, FileMode.OpenOrCreate, FileAccess.Read);
			BinaryReader br = new BinaryReader(fs);

			try
			{
				// Skips the distance and energy strings; any read failure returns the default.
				br.ReadString();
				br.ReadString();
				return br.ReadString();
			}
			catch
			{
				return GetDefaultPressureUnits();
			}
			finally
			{
				br.Close();
				fs.Close();
			}
		}
		public static String GetSavedExplosiveUnits()
		{
			FileStream fs = new FileStream(configFileName, FileMode.Open, FileAccess.Read);
			BinaryReader br = new BinaryReader(fs);

			try
			{
				// Skips the three strings written before the explosive units.
				br.ReadString();
				br.ReadString();
				br.ReadString();
				return br.ReadString();
			}
			catch
			{
				return GetDefaultExplosiveUnits();
			}
			finally
			{
				br.Close();
				fs.Close();
			}
		}
	
		public static int GetSavedArcDurationCutoff()
		{
			FileStream fs = new FileStream(configFileName, FileMode.Open, FileAccess.Read);
			BinaryReader br = new BinaryReader(fs);

			try
			{
				br.ReadString();
				br.ReadString();
				br.ReadString();
				br.ReadString();

				// Read after skipping all four strings; the integer is four little-endian bytes.
				return br.ReadInt32();
			}
			catch
			{
				return GetDefaultArcDurationCutoff();
			}
			finally
			{
				br.Close();
				fs.Close();
			}
		}

		public static Boolean GetSavedIsEnergyEvaluated()
		{
			FileStream fs = new FileStream(configFileName, FileMode.Open, FileAccess.Read);
			BinaryReader br = new BinaryReader(fs);

			try
			{
				br.ReadString();
				br.ReadString();
				br.ReadString();
				br.ReadString();
				br.ReadInt32();

				// The flag is the single byte that follows the four strings and the four-byte
				// cutoff.
				return br.ReadBoolean();
			}
			catch
			{
				return GetDefaultIsEnergyEvaluated();
			}
			finally
			{
				br.Close();
				fs.Close();
			}
		}

		public static double GetSavedEnergyValue()
		{
			FileStream fs = new FileStream(configFileName, FileMode.Open, FileAccess.Read);
			BinaryReader br = new BinaryReader(fs);

			try
			{
				br.ReadString();
				br.ReadString();
				br.ReadString();
				br.ReadString();
				br.ReadInt32();
				br.ReadBoolean();

				// Skips all six earlier fields, including the one-byte flag, to read the
				// eight-byte double.
				return br.ReadDouble();
			}
			catch
			{
				return GetDefaultEnergyValue();
			}
			finally
			{
				br.Close();
				fs.Close();
			}
		}

		public static Boolean SaveUnitsToFile(String distanceUnits, String energyUnits, String pressureUnits, String explosiveUnits, int arcDurationCutoff, Boolean isEvaluatedEnergy, double energyValue)
		{
			FileStream fs = null;

			try
			{
				// Opening with OpenOrCreate first makes sure the file exists, because
				// FileMode.Truncate below throws on a missing file.
				fs = new FileStream(configFileName, FileMode.OpenOrCreate, FileAccess.Write);
				( new BinaryWriter(fs) ).Close();

				// Truncate empties the old contents, so a shorter new record leaves no stale bytes
				// after it.
				fs = new FileStream(configFileName, FileMode.Truncate, FileAccess.Write);
				BinaryWriter bw = new BinaryWriter(fs);
				// The write order must match IsValidConfigFile and every GetSaved reader. Units
				// are not checked here, so an unlisted unit string makes the next
				// IsValidConfigFile return false.
				bw.Write(distanceUnits);
				bw.Write(energyUnits);
				bw.Write(pressureUnits);
				bw.Write(explosiveUnits);
				bw.Write(arcDurationCutoff);
				bw.Write(isEvaluatedEnergy);
				bw.Write(energyValue);
				bw.Close();
			}
			catch (IOException ioe)
			{
				// Only IOException is caught and turned into a false result; other exceptions
				// propagate to the caller.
				MessageBox.Show(ioe.Message, "I/O Exception");
				return false;
			}
			finally
			{
				if (fs != null)
					fs.Close();
			}

			return true;
		}
	}
}
