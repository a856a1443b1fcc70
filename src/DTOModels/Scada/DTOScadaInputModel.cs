using System;

namespace Step.Model.DTOModels.Scada
{
    /// <summary>
    /// One SCADA input with its enabled state and value.
    /// </summary>
    public class DTOScadaInputModel
    {
        /// <summary>
        /// Id of the input to enable or disable
        /// and set its value
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// State and value of the input
        /// </summary>
        public DTOScadaValueModel Value { get; set; }

        /// <summary>
        /// Value starts as a non-null object, so Equals can call it without a null check unless it
        /// is later set to null.
        /// </summary>
        public DTOScadaInputModel()
        {
            Id = 0;
            Value = new DTOScadaValueModel();
        }
        /// <summary>
        /// Equals is invoked on the other model's Value, so a null there throws
        /// NullReferenceException.
        /// </summary>
        public override bool Equals(object obj)
        {
            // If parameter is null return false.
            if (!(obj is DTOScadaInputModel other))
                return false;

            // If all elements match, return true.
            if (!other.Id.Equals(Id))
                return false;
            
            if (!other.Value.Equals(Value)) 
                return false;
            
            // All checks passed. Models are equal.
            return true;
        }

        /// <summary>
        /// Identity hash, which can differ between two inputs that are Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
