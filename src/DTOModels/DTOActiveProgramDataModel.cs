/*
 * Extends the library's ActiveProgramDataModel with value equality over Path, IsoLines and
 * TimeLeft, so two program snapshots can be compared field by field.
 */
using System.Linq;
using CMS_CORE_Library.Models.DataStructures;

namespace Step.Model.DTOModels {
    public class DTOActiveProgramDataModel : ActiveProgramDataModel {
        public override bool Equals(object obj) {
            if (!(obj is DTOActiveProgramDataModel other)) return false;
            if (this.Path != other.Path)
                return false;
            // IsoLines are compared element by element only when both lists are non-null. If
            // either is null, this check is skipped and the objects can still be equal.
            if (this.IsoLines != null && other.IsoLines != null)
                if (!this.IsoLines.SequenceEqual(other.IsoLines))
                    return false;
            if (this.TimeLeft != other.TimeLeft)
                return false;
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
