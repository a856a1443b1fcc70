using System;

namespace Step.Model.DTOModels.Scada
{
    /// <summary>
    /// One SCADA progress bar, compared by Id and Value.
    /// </summary>
    public class DTOScadaProgressBarModel
    {
        /// <summary>
        /// Id of the progress bar to change
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// Value of the progress bar (0, 100)
        /// </summary>
        public byte Value { get; set; }
        /// <summary>
        /// Value is a byte, so nothing here stops values above 100.
        /// </summary>
        public override bool Equals(object obj)
        {
            // If parameter is null return false.
            if (!(obj is DTOScadaProgressBarModel other))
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
        /// Identity hash, which can differ between two progress bars that are Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
