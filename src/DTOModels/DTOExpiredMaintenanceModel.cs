/*
 * Describes an expired maintenance entry. Equality looks only at Id, so two entries with the same
 * Id but different dates or titles count as equal.
 */
using System;

namespace Step.Model.DTOModels {
    public class DTOExpiredMaintenanceModel {

        public int Id { get; set; }
        public DateTime ExpirationDate { get; set; }
        public string Title { get; set; }
        public bool CreatedByCms { get; set; }

        public override bool Equals(object obj) {
            if (!(obj is DTOExpiredMaintenanceModel other)) return false;
            if (other.Id != this.Id)
                return false;
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
