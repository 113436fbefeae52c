/*
 * Holds one circuit breaker's ratings and trip-curve settings. Equality and hashing use only the
 * part number, so collections treat entries with the same part number as duplicates.
 * GetDisplayBreaker formats a one-line label for the breaker.
 */
namespace AFA_V5
{
    public class Breaker
    {
        public string Make { get; set; }
        public string Series { get; set; }
        public string PartNumber { get; set; }

        /// <summary>
        /// Amperes, volts and kA respectively, matching the units GetDisplayBreaker appends.
        /// </summary>
        public int CurrentRating { get; set; }
        public int VoltageRating { get; set; }
        public int InterruptingRating { get; set; }
        //LSIG
        public int MaxInstantPickupMultiplesCR { get; set; }
        public decimal InstantTripTimeSec { get; set; }
        public int I2t { get; set; }
        public decimal MinimumThermalTripTimeSec { get; set; }
        public int ShortTimePickupMultiplesCR { get; set; }
        public decimal ShortInterruptingTime { get; set; }
        public int TrippingCurrentAt10SecMultiplesCR { get; set; }

        public Breaker()
        { }

        /// <summary>
        /// Parameters map in order onto the properties: amperage sets CurrentRating and iRRating
        /// sets InterruptingRating.
        /// </summary>
        public Breaker(string make, string series, string partNo, int amperage, int voltage, int iRRating, int instantTripMultiples, decimal instantTripTime, int i2t, decimal minThermalTripTime, int shortTripMultiples, decimal shortInterruptTime, int tripCurrentAt10SecMultiples)
        {
            this.Make = make;
            this.Series = series;
            this.PartNumber = partNo;
            this.CurrentRating = amperage;
            this.VoltageRating = voltage;
            this.InterruptingRating = iRRating;
            this.MaxInstantPickupMultiplesCR = instantTripMultiples;
            this.InstantTripTimeSec = instantTripTime;
            this.I2t = i2t;
            this.MinimumThermalTripTimeSec = minThermalTripTime;
            this.ShortTimePickupMultiplesCR = shortTripMultiples;
            this.ShortInterruptingTime = shortInterruptTime;
            this.TrippingCurrentAt10SecMultiplesCR = tripCurrentAt10SecMultiples;
        }

        /// <summary>
        /// Breakers are equal when their part numbers match, whatever their other ratings, and two
        /// null part numbers also compare equal. A non-null argument that is not a Breaker makes
        /// the cast throw InvalidCastException.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            Breaker objBreaker = (Breaker)obj;

            if (PartNumber == objBreaker.PartNumber)
                return true;
            else
                return false;
        }

        //must override Equals() method whenever GetHashCode() is overriden
        public override int GetHashCode()
        {
            // A null part number hashes to 0, which stays consistent with Equals treating two null
            // part numbers as equal.
            if (PartNumber == null)
                return 0;

            return PartNumber.GetHashCode();
        }

        /// <summary>
        /// With sep " | ", part P1, 100 A, 480 V and 65 kA, the result is "P1 | 100A | 480V | 65KA
        /// I.R.".
        /// </summary>
        public string GetDisplayBreaker(string sep)
        {
            return PartNumber + sep + CurrentRating + "A" + sep + VoltageRating + "V" + sep + InterruptingRating + "KA I.R.";
        }
        
    }
}
