/*
 * Holds the inputs and results for one piece of equipment and provides stateless static
 * calculations for arc-flash analysis. GetArcingCurrent estimates arcing current from fault
 * current. GetArcDurationForFuse and GetArcDurationForBreaker turn current through a device into a
 * clearing time, and that time fits the arcingTime and arcDuration parameters of
 * GetIncidentEnergy, GetAFB, GetEvaluatedBoundaryEnergy and GetExplosiveEquivalent. Units arrive
 * as exact strings such as "mm", "inches", "J/cm^2" and "cal/cm^2", and DistanceToMM converts inch
 * inputs to millimetres before the formulas run. The three approach-boundary lookups return -1
 * when no table row matches.
 */
using System;
using System.Windows.Forms;

namespace AFA_V5
{
    public class Summary
    {
        public string EquipmentName { get; set; }
        public string EquipmentClass { get; set; }
        public bool IsGrounded { get; set; }

        #region Income Variables
        /// <summary>
        /// Input values are set by the constructor; the outgoing values below are left at their
        /// defaults until a caller assigns them.
        /// </summary>
        public double ConductorGap { get; set; }
        public double AvailShortCircuitCurrent { get; set; }
        public double ScCurrentThruProtection { get; set; }
        public double SystemVoltage { get; set; }
        public double WorkingDistance { get; set; }
        public string ProtectionDevice { get; set; }        
        #endregion

        #region Outgoing Variables
        public double ArcingCurrent { get; set; }
        public double ReducedArcingCurrent { get; set; }
        public double ArcingCurrentThruProtectionDevice { get; set; }
        public double ReducedArcingCurrentThruProtectionDevice { get; set; }
        public double ArcDuration { get; set; }
        public double ReducedArcDuration{ get; set; }
        public string LabelIncidentEnergy { get; set; }
        public string LabelArcFlashBoundary { get; set; }
        public string LabelBoundaryEnergy { get; set; }
        public int LabelRiskCategory { get; set; }
        public string LimitedBoundary { get; set; }
        public string RestrictedBoundary { get; set; }
        public string ProhibitedBoundary { get; set; }
        public string GloveClass { get; set; }
        #endregion

        /// <summary>
        /// Copies the inputs and the two arc durations; no calculation runs here.
        /// </summary>
        public Summary(string equipmentName, string equipmentClass, bool isGrounded, double conductorGap, double availScCurrent, double scCurrentThruProtection, double voltage, string protectionDeviceName,double workingDistance, double arcDuration, double reducedArcDuration)
        {
            EquipmentName = equipmentName;
            EquipmentClass = equipmentClass;
            IsGrounded = isGrounded;
            ConductorGap = conductorGap;
            AvailShortCircuitCurrent = availScCurrent;
            ScCurrentThruProtection = scCurrentThruProtection;
            SystemVoltage = voltage;
            ProtectionDevice = protectionDeviceName;
            WorkingDistance = workingDistance;
            ArcDuration = arcDuration;
            ReducedArcDuration = reducedArcDuration;
        }

        //method to cover inches to be mm
        public static double DistanceToMM(double distance, string distanceUnits)
        {
            // Only the exact string "inches" converts; any other unit string returns the value
            // unchanged. For example, 36 inches gives 914.4 mm.
            if (distanceUnits == "inches")
            {
                distance = distance * 25.4;
            }
            return distance;
        }

        //method to determine if it is open or not
        public static bool IsOpenEquipment(string equipment)
        {
            bool isOpen;

            // The match is exact and case-sensitive, so only "Open Air" and "Cable" count as open;
            // every other class, including unknown text, is treated as enclosed.
            if (equipment == "Open Air" || equipment == "Cable")
                isOpen = true;
            else
                isOpen = false;
            return isOpen;

        }

        //----------------------------------------------------------------------------
        //              Method for finding boundary distances
        //----------------------------------------------------------------------------

        //method for calculate limited approach boundary based of voltage, isOpen
        public static int GetLimitedBoundary(bool isOpenEquipmentType, double systemVoltage, string distanceUnits)
        {
            // The mm and inch tables hold separate, rounded values, so the result is not a
            // converted number; for example, 480 V enclosed gives 1068 in mm but 42 in inches.
            if (distanceUnits == "mm")
            {
                // Open equipment gets one fixed distance whatever the voltage.
                if (isOpenEquipmentType == true)
                    return 3048;
                else
                {
                    // Bands are upper-inclusive: 750 V falls in the first band and 750.1 V in the
                    // second. Enclosed equipment above 46000 V matches no band and falls through
                    // to -1 with no message.
                    if (systemVoltage <= 750)
                        return 1068;
                    if (systemVoltage > 750 && systemVoltage <= 15000)
                        return 1524;
                    if (systemVoltage > 15000 && systemVoltage <= 36000)
                        return 1830;
                    if (systemVoltage > 36000 && systemVoltage <= 46000)
                        return 2438;
                }
            }

            else if (distanceUnits == "inches")
            {
                if (isOpenEquipmentType == true)
                    return 120;
                else
                {
                    if (systemVoltage <= 750)
                        return 42;
                    if (systemVoltage > 750 && systemVoltage <= 15000)
                        return 60;
                    if (systemVoltage > 15000 && systemVoltage <= 36000)
                        return 72;
                    if (systemVoltage > 36000 && systemVoltage <= 46000)
                        return 96;
                }
            }
            else
            {
                // Only an unrecognised unit string shows this message; both failure paths return
                // the same -1.
                MessageBox.Show("Problem determining limited approach boundary value", "Error");
            }
            return -1;
        }

        //method for calculate restricted approach boundary based of voltage, isOpen
        public static int GetRestrictedBoundary(double systemVoltage, string distanceUnits)
        {
            // Uses the same band edges as the limited boundary, with an extra zero band at or
            // below 150 V; for example, 13800 V in mm gives 660.
            if (distanceUnits == "mm")
            {

                if (systemVoltage <= 150)
                    return 0;
                if (systemVoltage > 150 && systemVoltage <= 750)
                    return 305;
                if (systemVoltage > 750 && systemVoltage <= 15000)
                    return 660;
                if (systemVoltage > 15000 && systemVoltage <= 36000)
                    return 788;
                if (systemVoltage > 36000 && systemVoltage <= 46000)
                    return 838;
            }
            else if (distanceUnits == "inches")
            {

                if (systemVoltage <= 150)
                    return 0;
                if (systemVoltage > 150 && systemVoltage <= 750)
                    return 12;
                if (systemVoltage > 750 && systemVoltage <= 15000)
                    return 26;
                if (systemVoltage > 15000 && systemVoltage <= 36000)
                    return 31;
                if (systemVoltage > 36000 && systemVoltage <= 46000)
                    return 33;
            }
            else
            {
                MessageBox.Show("Problem determining restricted approach boundary value", "Error");

            }
            // Reached for voltages above 46000 V or for unknown units.
            return -1;
        }

        //method for calculate prohibited approach boundary based of voltage, isOpen
        public static int GetProhibitedBoundary(double systemVoltage, string distanceUnits)
        {
            if (distanceUnits == "mm")
            {

                // The zero band here reaches up to 300 V, so 240 V gives 0 while 480 V gives 25 mm
                // or 1 inch.
                if (systemVoltage <= 300)
                    return 0;
                if (systemVoltage > 300 && systemVoltage <= 750)
                    return 25;
                if (systemVoltage > 750 && systemVoltage <= 15000)
                    return 178;
                if (systemVoltage > 15000 && systemVoltage <= 36000)
                    return 254;
                if (systemVoltage > 36000 && systemVoltage <= 46000)
                    return 432;
            }
            else if (distanceUnits == "inches")
            {

                if (systemVoltage <= 300)
                    return 0;
                if (systemVoltage > 300 && systemVoltage <= 750)
                    return 1;
                if (systemVoltage > 750 && systemVoltage <= 15000)
                    return 7;
                if (systemVoltage > 15000 && systemVoltage <= 36000)
                    return 10;
                if (systemVoltage > 36000 && systemVoltage <= 46000)
                    return 17;
            }
            else
            {
                MessageBox.Show("Problem determining prohibited approach boundary value", "Error");

            }
            // Reached for voltages above 46000 V or for unknown units.
            return -1;
        }

        //----------------------------------------------------------------------------

        //method to calculate incident energy
        public static double GetIncidentEnergy(string distanceUnits, string energyUnits, string equipmentClass, bool isGrounded, double faultCurrentKA, double arcingCurrentKA, double voltage, double gap, double arcingTime, double workingDistance)
        {
            bool isOpen; double normalizedEnergy, distanceExponent, cf, enclosureConstant, groundingConstant, logNormalizedEnergy, incidentEnergy;
            // Working distance and gap are both converted to mm because the formula constants
            // below assume millimetres.
            double workingDistanceMM = DistanceToMM(workingDistance, distanceUnits); 
            isOpen = IsOpenEquipment(equipmentClass); //determine if equipment is OPEN or CLOSED
            double gapMM = DistanceToMM(gap, distanceUnits); //gap is converted to mm from inches

            //determine the distance exponent
            if (voltage <= 1000)
            {
                // At or below 1000 V the exponent is 1.473 for "Switchgear" and 1.641 for "MCC and
                // Panels"; above 1000 V both become 0.973. Open classes and unknown text use 2.
                switch (equipmentClass)
                {
                    case "Open Air":
                        {
                            distanceExponent = 2;
                            break;
                        }
                    case "Switchgear":
                        {
                            distanceExponent = 1.473;
                            break;
                        }
                    case "MCC and Panels":
                        {
                            distanceExponent = 1.641;
                            break;
                        }

                    case "Cable":
                        {
                            distanceExponent = 2;
                            break;
                        }
                    default:
                        {
                            distanceExponent = 2;
                            break;
                        }
                }
            }
            else
            {
                switch (equipmentClass)
                {
                    case "Open Air":
                        {
                            distanceExponent = 2;
                            break;
                        }
                    case "Switchgear":
                        {
                            distanceExponent = 0.973;
                            break;
                        }
                    case "MCC and Panels":
                        {
                            distanceExponent = 0.973;
                            break;
                        }

                    case "Cable":
                        {
                            distanceExponent = 2;
                            break;
                        }
                    default:
                        {
                            distanceExponent = 2;
                            break;
                        }
                }
            }

            //determine the enclosure and grounding constants and cf
            if (isOpen == true) //if is open
                enclosureConstant = -0.792;
            else
                enclosureConstant = -0.555;


            if (isGrounded)            
                groundingConstant = -0.113;
            else
                groundingConstant = 0;

            // The factor cf is 1.5 at or below 1000 V and 1 above it.
            if (voltage > 1000)
                cf = 1;
            else
                cf = 1.5;

            
            // The raw gap and its unit go to the model test, which does its own conversion;
            // IsLeeMethod is the negation of this test, so one of these two branches always runs.
            if (IsEmpiricalModel(voltage, gap, distanceUnits))
            {
                // Example: enclosed, ungrounded, 10 kA arcing, 32 mm gap gives log = -0.555 +
                // 1.081 + 0.0352 = 0.5612, so normalized energy is about 3.64. At 480 V
                // switchgear, 0.1 s and 610 mm the distance ratio is 1, so energy is
                // 4.184*1.5*3.64*0.5, about 11.42 J/cm^2, or about 2.74 in cal/cm^2.
                logNormalizedEnergy = enclosureConstant + groundingConstant + (1.081 * Math.Log10(arcingCurrentKA)) + (0.0011 * gapMM);
                normalizedEnergy = Math.Pow(10, logNormalizedEnergy);
                incidentEnergy = ((4.184 * cf) * normalizedEnergy) * (arcingTime / 0.2) * (Math.Pow(610, distanceExponent) / Math.Pow(workingDistanceMM, distanceExponent));

            }
            else if (IsLeeMethod(voltage, gap, distanceUnits))
            {
                // This branch uses fault current rather than arcing current, converts voltage to
                // kV, and falls off with the square of distance regardless of equipment class.
                incidentEnergy = 2.142E+6 * (voltage / 1000) * faultCurrentKA * (arcingTime / (workingDistanceMM * workingDistanceMM));
            }
            else
                incidentEnergy = -1.0;
            //check units and return!
            if (energyUnits == "J/cm^2")
                return Math.Max(1.041, incidentEnergy);
            else
                return Math.Max(0.25, incidentEnergy / 4.167);
        }

        //method for determine AFB
        public static double GetAFB(string distanceUnits, string energyUnits, string equipmentClass, bool isGrounded, double faultCurrentKA, double arcingCurrentKA, double voltage, double gap, double arcingTime, double energyAtAFB)
        {
            // Inverts the incident-energy formula: it solves for the distance at which energy
            // falls to energyAtAFB, using the same exponents, constants and model choice as
            // GetIncidentEnergy.
            bool isOpen; double normalizedEnergy, distanceExponent, cf, distance, enclosureConstant, groundingConstant, logNormalizedEnergy, energyAtAFBcm; 
            isOpen = IsOpenEquipment(equipmentClass); //determine if equipment is OPEN or CLOSED
            double gapMM = DistanceToMM(gap, distanceUnits); //gap is converted to mm from inches

            // The target energy is brought to J/cm^2 first, because the formulas below work in
            // those units.
            if (energyUnits == "cal/cm^2")
            {
                energyAtAFBcm = energyAtAFB * 4.167;
            }
            else
            {
                energyAtAFBcm = energyAtAFB; //joules is used
            }

            //determine the distance exponent
            if (voltage <= 1000)
            {
                switch (equipmentClass)
                {
                    case "Open Air":
                        {
                            distanceExponent = 2;
                            break;
                        }
                    case "Switchgear":
                        {
                            distanceExponent = 1.473;
                            break;
                        }
                    case "MCC and Panels":
                        {
                            distanceExponent = 1.641;
                            break;
                        }

                    case "Cable":
                        {
                            distanceExponent = 2;
                            break;
                        }
                    default:
                        {
                            distanceExponent = 2;
                            break;
                        }
                }
            }
            else
            {
                switch (equipmentClass)
                {
                    case "Open Air":
                        {
                            distanceExponent = 2;
                            break;
                        }
                    case "Switchgear":
                        {
                            distanceExponent = 0.973;
                            break;
                        }
                    case "MCC and Panels":
                        {
                            distanceExponent = 0.973;
                            break;
                        }

                    case "Cable":
                        {
                            distanceExponent = 2;
                            break;
                        }
                    default:
                        {
                            distanceExponent = 2;
                            break;
                        }
                }
            }

            //determine the enclosure and grounding constants and cf
            if (isOpen == true) //if is open
                enclosureConstant = -0.792;
            else
                enclosureConstant = -0.555;


            if (isGrounded)
                groundingConstant = -0.113;
            else
                groundingConstant = 0;

            if (voltage > 1000)
                cf = 1;
            else
                cf = 1.5;


            if (IsEmpiricalModel(voltage, gap, distanceUnits))
            {
                logNormalizedEnergy = enclosureConstant + groundingConstant + ((1.081 * Math.Log10(arcingCurrentKA)) + (0.0011 * gapMM));
                normalizedEnergy = Math.Pow(10, logNormalizedEnergy);
                // Raises to 1/exponent to solve for distance in mm. With the example values from
                // GetIncidentEnergy (about 11.42 J/cm^2 at 610 mm) and a 5 J/cm^2 target, distance
                // = 610 * (11.42/5)^(1/1.473), about 1069 mm.
                distance = Math.Pow(((4.184 * cf) * normalizedEnergy) * (arcingTime / 0.2) * (Math.Pow(610, distanceExponent) / energyAtAFBcm), 1 / distanceExponent);

            }
            else if (IsLeeMethod(voltage, gap, distanceUnits))
            {
                // Square root of the Lee expression, since that model's energy falls with distance
                // squared.
                distance = Math.Pow((2.142E+6 * (voltage / 1000) * faultCurrentKA * (arcingTime / energyAtAFBcm)), 0.5);
            }
            else
                distance = 0.0;

            //check units and return!
            if (distanceUnits == "mm")
                return Math.Max(152.0, distance);
            else
                return Math.Max(6.0, distance / 25.4);
        }

        //metod - is empirical model or not?
        public static bool IsEmpiricalModel(double sysVol, double gap, string distUnits)
        {
            // A gap given in inches is converted first. A 2-inch gap becomes 50.8 mm and qualifies
            // at 480 V, while a 7-inch gap becomes 177.8 mm and fails.
            double gapInMM = DistanceToMM(gap, distUnits);
            // Both limits are inclusive: exactly 15000 V with a 152 mm gap still uses the
            // empirical model.
            if(sysVol<=15000 && gapInMM<=152)
                return true;
            return false;
        }
        //method - is lee method or not?
        public static bool IsLeeMethod (double sysVol, double gap, string distUnits)
        {
            return !IsEmpiricalModel(sysVol, gap, distUnits);
        }

        //method calculate EEB from time
        public static double GetEvaluatedBoundaryEnergy(double arcDuration, string energyUnits)
        {
            // The result grows with arc duration raised to 0.3011. For 0.1 s the power is about
            // 0.5, so it returns about 2.5 in J/cm^2 or 0.6 for any other unit string.
            double exponent = Math.Pow(arcDuration, 0.3011);

            if (energyUnits == "J/cm^2")
                return 5.0 * exponent;
            else
                return 1.2 * exponent;
        }

        //method determine PPE Level - METHOD TO SELECT PPE
        public static int GetHazardLevel(double incidentEnergy, double boundaryEnergy, string energyUnits)
        {
            if (energyUnits == "cal/cm^2")
            {
                // Energy below the boundary energy gives level 0 before any fixed threshold is
                // checked; thresholds are upper-inclusive. For example, 2.74 cal/cm^2 with a
                // boundary of 0.6 gives level 1.
                if (incidentEnergy < boundaryEnergy)
                    return 0;
                else if (incidentEnergy <= 4.0)
                    return 1;
                else if (incidentEnergy <= 8.0)
                    return 2;
                else if (incidentEnergy <= 25.0)
                    return 3;
                else if (incidentEnergy <= 40.0)
                    return 4;
                else
                    return 5;

            }
            else
            {
                // Any unit string other than "cal/cm^2" uses these J/cm^2 thresholds.
                if (incidentEnergy < boundaryEnergy)
                    return 0;
                else if (incidentEnergy <= 16.67)
                    return 1;
                else if (incidentEnergy <= 33.33)
                    return 2;
                else if (incidentEnergy <= 104.17)
                    return 3;
                else if (incidentEnergy <= 166.67)
                    return 4;
                else
                    return 5;
            }

        }

        //method to get initial pressure
        public static double GetInitialPressure(double arcingCurrentKA, double distance, string distanceUnits, string energyUnits, string pressureUnits)
        {
            double distanceFeet;
            // Any unit other than "mm" is treated as inches; either way the distance is converted
            // to feet for the formula.
            if (distanceUnits == "mm")
                distanceFeet = distance / 12.0 / 25.4;
            else
                distanceFeet = distance / 12.0;  //its in inches

            // Example: 20 kA at 24 inches gives 2 ft, 2^0.9 is about 1.866, so pressure is about
            // 11.8*20/1.866, roughly 126.5 lb/ft^2.
            double pressure = 11.8 * arcingCurrentKA / Math.Pow(distanceFeet, 0.9); //lb/ft^2

            if (pressureUnits == "lbs/ft^2")
                return pressure;
            else if (pressureUnits == "N/m^2")
                return pressure / 0.0209;
            else if (pressureUnits == "Atm")
                return pressure / 2116.0;
            else
                return pressure / 20.83; //kPa
        }

        public static string GetGloveClass(double systemVoltage)
        {
            // Thresholds are upper-inclusive and checked in rising order, so 480 V gives "00" and
            // 13800 V gives "2"; anything above 36000 V gives "N/A".
            if (systemVoltage <= 500)
                return "00";
            if (systemVoltage <= 1000)
                return "0";
            if (systemVoltage <= 7500)
                return "1";
            if (systemVoltage <= 17000)
                return "2";
            if (systemVoltage <= 26500)
                return "3";
            if (systemVoltage <= 36000)
                return "4";
            else
                return "N/A";
        }

        public static double GetExplosiveEquivalent(double faultCurrentKA, double arcingCurrentKA, double voltage, double arcDuration, string explosiveUnits)
        {
            // When arcing current equals fault current, the factor (1 - arcing/fault) becomes 0
            // and so does the result.
            double arcEnergy = 1.73 * arcingCurrentKA * 1000 * voltage * (1 - (arcingCurrentKA / faultCurrentKA)) * arcDuration / 4184.0;
            // Returns grams as computed; "lbs" divides by 454, and any other unit string divides
            // by 1000.
            if (explosiveUnits == "grams")
                return arcEnergy;
            else if (explosiveUnits == "lbs")
                return arcEnergy / 454.0;
            else
                return arcEnergy / 1000;
        }

        public static double GetArcingCurrent(bool isOpen, double faultCurrent, double voltage, double gap, string distanceUnits)
        {
            double enclosureConstant, logArcingCurrent;
            double arcCurrent;
            double currentLog10 = Math.Log10(faultCurrent);
            // Voltage is converted to kV for both the band tests and the formula.
            double systemVoltageKV = voltage * 0.001;

            //gap must be in mm!
            gap = DistanceToMM(gap, distanceUnits);

            if (isOpen == true)
                enclosureConstant = -0.153;
            else
                enclosureConstant = -0.097;

            // The detailed formula applies only below 1 kV with a gap of 3 to 152 mm inclusive.
            // Example: enclosed, 20 fault current, 0.48 kV, 32 mm gap gives log of about 1.05, so
            // the arcing current is about 11.2.
            if (systemVoltageKV < 1 && (gap >= 3 && gap <= 152))
            {
                logArcingCurrent = enclosureConstant + (0.662 * currentLog10) + (0.0966 * systemVoltageKV) + (0.000526 * gap) +
                                (0.5588 * systemVoltageKV * currentLog10) - (0.00304 * gap * currentLog10);
                arcCurrent = Math.Pow(10, logArcingCurrent);
            }
            else if (systemVoltageKV <= 15 && (gap >= 3 && gap <= 152))
            {
                // From 1 kV to 15 kV the enclosure constant and gap are not used.
                arcCurrent = Math.Pow(10, (0.00402 + (0.983 * currentLog10)));
            }
            else
                arcCurrent = faultCurrent;
            
            // Caps the result so arcing current never exceeds fault current.
            return Math.Min(faultCurrent, arcCurrent);
        }

        public static double GetArcDurationForFuse(Fuse fuse, double arcingCurrentThruFuseKA)
        {
            double duration;
            // The fuse curve points are in amperes, so the kA input is scaled by 1000.
            double arcingCurrentThruFuse = arcingCurrentThruFuseKA * 1000;
            double timePoint1 = 0.01;   //fuse always melts before this time
            //variablesfor other time current points
            double timePoint2;
            double currentPoint2;
            double timePoint3;
            double currentPoint3;
            double timePoint4;
            double currentPoint4;
            double timePoint5;  //max clearing time(before this time fuse will definitely melt)
            double currentPoint5;  //currentPoint for max clearing time
            //Adding Time-Current Points...
            timePoint2 = fuse.TimePoint2;
            currentPoint2 = fuse.CurrentPoint2;
            timePoint3 = fuse.TimePoint3;
            currentPoint3 = fuse.CurrentPoint3;
            timePoint4 = fuse.TimePoint4;
            currentPoint4 = fuse.CurrentPoint4;
            timePoint5 = fuse.TimePoint5;
            currentPoint5 = fuse.CurrentPoint5;

            // The checks assume CurrentPoint5 < CurrentPoint4 < CurrentPoint3 < CurrentPoint2 <
            // CurrentPoint10msec, so each band interpolates between the two curve points around
            // the current. Below CurrentPoint5 the time is set just past the slowest point.
            if (arcingCurrentThruFuse < currentPoint5)
                duration = timePoint5 + 0.01;   //using max value from tcc curve
            else if (arcingCurrentThruFuse < currentPoint4)
                duration = GetDuration(arcingCurrentThruFuse, timePoint4, currentPoint4, timePoint5, currentPoint5);
            else if (arcingCurrentThruFuse < currentPoint3)
                duration = GetDuration(arcingCurrentThruFuse, timePoint3, currentPoint3, timePoint4, currentPoint4);
            else if (arcingCurrentThruFuse < currentPoint2)
                duration = GetDuration(arcingCurrentThruFuse, timePoint2, currentPoint2, timePoint3, currentPoint3);
            else if (arcingCurrentThruFuse < fuse.CurrentPoint10msec)
                duration = GetDuration(arcingCurrentThruFuse, timePoint1, fuse.CurrentPoint10msec, timePoint2, currentPoint2);
            else
                duration = 0;
            // Short times get a 15% margin and times up to 9.1 s get 10%, so 0.02 s becomes 0.023
            // and 0.5 s becomes 0.55. Longer times are returned unchanged.
            if (duration < 0.01)
                return 0.01;
            else if (duration < 0.03)
                return duration * 1.15;
            else if (duration < 9.1)
                return duration * 1.1;
            else
                return duration;
           
            

        }

        //returns duration from 2 given points of graph
        public static double GetDuration(double availCurrent, double tA, double cA, double tB, double cB)
        {
            // Fits a straight line through the two points on log-log axes, where y is minus that
            // line's slope. Example: 0.1 s at 1000 A and 1 s at 100 A give y = 1, so 500 A gives
            // 0.1*(0.5)^-1 = 0.2 s. Equal currents cA and cB would divide by zero.
            double yExponent = (Math.Log(tA) - Math.Log(tB)) / (Math.Log(cB) - Math.Log(cA));
            return tA * (Math.Pow(((availCurrent) / cA), -yExponent));
        }

        public static double GetArcDurationForBreaker(Breaker selectedDevice, double arcingCurrentThruBreakerKA)
        {
            double duration;
            double arcingCurrentThruBreaker = arcingCurrentThruBreakerKA * 1000;
            // The pickups and the 10-second current are all multiples of the breaker's current
            // rating.
            double instantTripPickup = selectedDevice.CurrentRating * selectedDevice.MaxInstantPickupMultiplesCR;
            double shortTimePickup = selectedDevice.CurrentRating * selectedDevice.ShortTimePickupMultiplesCR;
            double trippingCurrentAt10Sec = selectedDevice.CurrentRating * selectedDevice.TrippingCurrentAt10SecMultiplesCR;
            double minTripTime = Convert.ToDouble(selectedDevice.MinimumThermalTripTimeSec);

            //assuming standard normal type as default
            if (arcingCurrentThruBreaker < trippingCurrentAt10Sec)
                duration = 10.01;       //standard normal type trips in 10 sec or more
            else if (arcingCurrentThruBreaker < instantTripPickup)
                duration = GetDuration(arcingCurrentThruBreaker, minTripTime, instantTripPickup, 10.01, trippingCurrentAt10Sec);
            else if (arcingCurrentThruBreaker < shortTimePickup)
                duration = Convert.ToDouble(selectedDevice.ShortInterruptingTime);
            else
                duration = Convert.ToDouble(selectedDevice.InstantTripTimeSec);
            // Uses the same 0.01 floor and 15% and 10% margins as the fuse, but any time of 9.1 s
            // or more is capped at 10.01 s.
            if (duration < 0.01)
                return 0.01;
            else if (duration < 0.03)
                return duration * 1.15;
            else if (duration < 9.1)
                return duration * 1.1;
            else
                return 10.01;
            
        }

    }
}
