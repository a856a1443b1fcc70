using System;

namespace Step.Model.DTOModels.Scada
{
    /// <summary>
    /// Enabled state and value of a SCADA input. Value is typed as object.
    /// </summary>
    public class DTOScadaValueModel
    {
        /// <summary>
        /// True - Is enabled
        /// False - Is disabled
        /// </summary>
        public bool IsEnabled { get; set; }
        
        /// <summary>
        /// Value of the input and can be
        /// string, int, double...
        /// </summary>
        public Object Value { get; set; }
        /// <summary>
        /// A null Value matches only another null Value.
        /// </summary>
        public override bool Equals(object obj)
        {
            // If parameter is null return false.
            if (!(obj is DTOScadaValueModel other))
                return false;

            // If all elements match, return true.
            if (!other.IsEnabled.Equals(IsEnabled)) 
                return false;
            
            if (other.Value != null)
            {
                // Object.Equals on boxed values matches only when the types also match, so an int
                // 5 does not equal a long 5.
                if (!other.Value.Equals(Value))
                    return false;
            }
            else if (Value != null)
                return false;
            
            // All checks passed. Models are equal.
            return true;
        }

        /// <summary>
        /// Identity hash, which can differ between two values that are Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
