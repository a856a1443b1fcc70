/*
 * Holds one NC softkey's id together with its active and value flags. Equality covers all three
 * fields, so a changed flag makes two snapshots unequal, and anything that is not a
 * DTONcSoftKeyModel never matches.
 */
namespace Step.Model.DTOModels {
    public class DTONcSoftKeyModel {
        public int Id;
        public bool Active;
        public bool Value;

        public override bool Equals(object obj) {
            if (!(obj is DTONcSoftKeyModel other))
                return false;
            if (this.Id != other.Id)
                return false;
            if (this.Active != other.Active)
                return false;
            if (this.Value != other.Value)
                return false;
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
