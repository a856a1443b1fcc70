namespace Step.Model.DTOModels
{
    /// <summary>
    /// Base state shared by every head type; subclasses compare their own fields and then call this
    /// Equals.
    /// </summary>
    public class DTOHeadModel
    {
        //Common properties
        public uint Id;
        public string Type;
        public bool inWarning;
        public bool inAlarm;

        public bool OverrideEditable;
        public byte Override;
        public byte Process;
        public bool IsActive;
        public bool IsSelected;
        public bool AbrasiveIsActive;
        public uint WorkedTime;

        /// <summary>
        /// Type is not compared; a change in alarm or warning state alone counts as a change.
        /// </summary>
        public override bool Equals(object obj) {
            if (!(obj is DTOHeadModel konst)) return false;
            if (konst.Id != this.Id)
                return false;
            if (konst.Process != this.Process)
                return false;
            if (konst.Override != this.Override)
                return false;
            if (konst.OverrideEditable != this.OverrideEditable)
                return false;
            if (konst.IsActive != this.IsActive)
                return false;
            if (konst.IsSelected != this.IsSelected)
                return false;
            if (konst.AbrasiveIsActive != this.AbrasiveIsActive)
                return false;
            if (konst.WorkedTime != this.WorkedTime)
                return false;
            if (konst.inWarning != this.inWarning)
                return false;
            if (konst.inAlarm != this.inAlarm)
                return false;
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
