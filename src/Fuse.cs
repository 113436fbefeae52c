namespace AFA_V5
{
    /// <summary>
    /// Holds one fuse's ratings and its time-current curve as up to five current and time pairs,
    /// the first pair's time being fixed at 10msec.
    /// </summary>
    public class Fuse
    {
        /// <summary>
        /// Make of the fuse is the type of fuse, ie ABB, AIT, Bussman, Ferraz shawmut, No Name/Unkown
        /// </summary>
        public string Make { get; set; }
        /// <summary>
        /// The series of the fuse which conveys information on the cartridge type, Non current limiting.
        /// ie Class CC, Series C, Non-Time Delay, Class J, Class H, Current Limiting Form K5, T, L, R, K1, K9
        /// </summary>
        public string Series { get; set; }
        public string PartNumber { get; set; }
        /// <summary>
        /// Current rating value
        /// </summary>
        public double CurrentRating { get; set; }
        /// <summary>
        /// Voltage Rating value
        /// </summary>
        public int VoltageRating { get; set; }
        /// <summary>
        /// Interuppting Rating value
        /// </summary>
        public int InterruptingRating { get; set; }
        /// <summary>
        /// Unit of current is amps
        /// At curve point 1, this current value will yield 10msec on the TCC 
        /// </summary>
        public int CurrentPoint10msec { get; set; }
        /// <summary>
        /// The time in seconds on 2nd curve point, curve points in betwen will be interpolated.
        /// at this time, the CurrentPoint2 will be on the TCC 
        /// </summary>
        public double TimePoint2 { get; set; }
        /// <summary>
        /// Unit of current is amps
        /// At curve point 2, this current value will be the current on the TCC
        /// </summary>
        public int CurrentPoint2 { get; set; }
        /// <summary>
        /// The time in seconds on 3rd curve point, curve points in betwen will be interpolated.
        /// at this time, the CurrentPoint3 will be on the TCC 
        /// </summary>
        public double TimePoint3 { get; set; }
        /// <summary>
        /// Unit of current is amps
        /// At curve point 3, this current value will be the current on the TCC
        /// </summary>
        public int CurrentPoint3 { get; set; }
        /// <summary>
        /// The time in seconds on 4th curve point, curve points in betwen will be interpolated.
        /// at this time, the CurrentPoint4 will be on the TCC 
        /// </summary>
        public double TimePoint4 { get; set; }
        /// <summary>
        /// Unit of current is amps
        /// At curve point 4, this current value will be the current on the TCC.
        /// </summary>
        public int CurrentPoint4 { get; set; }
        /// <summary>
        /// Reserved, should be set to zero
        /// </summary>
        public double TimePoint5 { get; set; }
        /// <summary>
        /// Reserved, should be set to zero
        /// </summary>
        public int CurrentPoint5 { get; set; }

        public Fuse()
        {

        }
        public Fuse(string make, string series, string partNo, double amperage, int voltage, int iRRating, int current10msec, double tpoint2, int current2, double tpoint3, int current3, double tpoint4, int current4, double tpoint5, int current5)
        {
            Make = make;
            Series = series;
            PartNumber = partNo;
            CurrentRating = amperage;
            VoltageRating = voltage;
            InterruptingRating = iRRating;
            CurrentPoint10msec = current10msec;
            TimePoint2 = tpoint2;
            CurrentPoint2 = current2;
            TimePoint3 = tpoint3;
            CurrentPoint3 = current3;
            TimePoint4 = tpoint4;
            CurrentPoint4 = current4;
            TimePoint5 = tpoint5;
            CurrentPoint5 = current5;
        }
        public override bool Equals(object obj)
        {
            if (obj == null) { return false; }
            // A non-Fuse argument throws InvalidCastException here rather than returning false.
            Fuse o = (Fuse)obj;
            // Two fuses count as equal when their part numbers match, whatever their ratings or
            // curve points, so collections treat them as the same fuse.
            if (this.PartNumber == o.PartNumber)
                return true;
            else
                return false;
        }
        public override int GetHashCode()
        {
            // Hashes on PartNumber alone to stay consistent with Equals; a null PartNumber throws
            // here, so set it before putting a fuse in a hash set or dictionary key.
            return this.PartNumber.GetHashCode();
        }
        /// <summary>
        /// Returns a string that represents the display string of the object it gets called on
        /// </summary>
        /// <param name="sep">Character that seperates the parts of the string</param>
        /// <returns>The display string as a string</returns>
        public string GetDisplayFuse(string sep)
        {
            // The numbers use the current culture's formatting, so with sep " | " a 30A, 600V,
            // 200kA fuse shows as "partNo | 30A | 600V | 200KA I.R".
            return this.PartNumber + sep + this.CurrentRating + "A" + sep + this.VoltageRating + "V" + sep + this.InterruptingRating + "KA I.R";
        }
    }
}
