/*
 * The base holder for one head's state, with the fields every head type shares. The head-specific
 * subclasses add their own fields and call this Equals last.
 */
namespace Step.Model.DTOModels
{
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
            // The is test also accepts any subclass, so a plain DTOHeadModel compared with a
            // spindle is judged on the shared fields alone. Each field is then checked in turn,
            // and the first mismatch returns false.
            if (!(obj is DTOHeadModel other)) return false;
            if (other.Id != this.Id)
                return false;
            if (other.Process != this.Process)
                return false;
            if (other.Override != this.Override)
                return false;
            if (other.OverrideEditable != this.OverrideEditable)
                return false;
            if (other.IsActive != this.IsActive)
                return false;
            if (other.IsSelected != this.IsSelected)
                return false;
            if (other.AbrasiveIsActive != this.AbrasiveIsActive)
                return false;
            if (other.WorkedTime != this.WorkedTime)
                return false;
            if (other.inWarning != this.inWarning)
                return false;
            if (other.inAlarm != this.inAlarm)
                return false;
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
