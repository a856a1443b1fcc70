using System;

namespace Step.Model.DTOModels.Scada
{
    /// <summary>
    /// State of one SCADA button, compared by Id and IsEnabled.
    /// </summary>
    public class DTOScadaButtonModel
    {
        /// <summary>
        /// ButtonId of the button to change the state
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// State of the button
        /// true - is disabled, false - is enabled
        /// </summary>
        public bool IsEnabled { get; set; }
        /// <summary>
        /// DTOScadaModel.Equals depends on this through List.Contains.
        /// </summary>
        public override bool Equals(object obj)
        {
            // If parameter is null return false.
            if (!(obj is DTOScadaButtonModel other))
                return false;

            // If all elements match, return true.
            if (!other.Id.Equals(Id))
                return false;
            if (!other.IsEnabled.Equals(IsEnabled)) 
                return false;
            
            // All checks passed. Models are equal.
            return true;
        }

        /// <summary>
        /// Identity hash, which can differ between two buttons that are Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
