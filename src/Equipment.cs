namespace AFA_V5
{
    /// <summary>
    /// Holds one piece of equipment's arc-flash inputs, copied from a study summary.
    /// </summary>
    public class Equipment
    {
        /// <summary>
        /// The equipment type name, ie HRC1
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// The equipment category
        /// </summary>
        public string Class { get; set; }
        /// <summary>
        /// Is equipment grounded true if it is else false
        /// </summary>
        public bool IsGrounded { get; set; }
        /// <summary>
        /// Distance between conductors
        /// </summary>
        public double Gap { get; set; }
        /// <summary>
        /// Available short circuit current
        /// </summary>
        public double AvailShortCircuitCurrent { get; set; }
        /// <summary>
        /// Short circuit current through the overcurrent protective device
        /// </summary>
        public double ScCurrentThruProtection { get; set; }
        /// <summary>
        /// Nominal system voltage
        /// </summary>
        public double SystemVoltage { get; set; }
        /// <summary>
        /// The protective device of the equipment
        /// </summary>
        public string ProtectionDevice { get; set; }
        /// <summary>
        /// Arc duration
        /// </summary>
        public double ArcDuration { get; set; }
        /// <summary>
        /// Reduced arc duration
        /// </summary>
        public double ReducedArcDuration { get; set; }
        /// <summary>
        /// Diatance from the equipment to the worker
        /// </summary>
        public double WorkingDistance { get; set; }

        public Equipment()
        {
        }
        /// <summary>
        /// Copies every value from the summary, so later changes to the summary do not reach this
        /// object.
        /// </summary>
        public Equipment(Summary s)
        {
            this.Name = s.EquipmentName;
            this.Class = s.EquipmentClass;
            this.IsGrounded = s.IsGrounded;
            this.Gap = s.ConductorGap;
            this.AvailShortCircuitCurrent = s.AvailShortCircuitCurrent;
            this.ScCurrentThruProtection = s.ScCurrentThruProtection;
            this.SystemVoltage = s.SystemVoltage;
            this.ProtectionDevice = s.ProtectionDevice;
            this.ArcDuration = s.ArcDuration;
            this.ReducedArcDuration = s.ReducedArcDuration;
            this.WorkingDistance = s.WorkingDistance;
        }
        public override bool Equals(object obj)
        {
            if (obj == null) { return false; }
            // A non-Equipment argument throws InvalidCastException here rather than returning
            // false.
            Equipment o = (Equipment)obj;
            // Equality rests on Name alone, so two entries with the same name but different data
            // compare equal.
            if(this.Name == o.Name)
                return true;
            else
                return false;
        }
        public override int GetHashCode()
        {
            // Hashes on Name alone to match Equals; a null Name throws here, so set it before
            // hashing.
            return this.Name.GetHashCode();
        }
        public string GetDisplayEquipment()
        {
            return this.Name;
        }
    }
}
