using System;

namespace Step.Model.DTOModels.Scada
{
    /// <summary>
    /// Visibility of one SCADA image, compared by Id and IsVisible.
    /// </summary>
    public class DTOScadaImageModel
    {
        /// <summary>
        /// ImageId of the image to change the state
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// State of the image
        /// true - is enabled, false - is disabled
        /// </summary>
        public bool IsVisible { get; set; }
        
        /// <summary>
        /// DTOScadaModel.Equals depends on this through List.Contains.
        /// </summary>
        public override bool Equals(object obj)
        {
            // If parameter is null return false.
            if (!(obj is DTOScadaImageModel other))
                return false;

            // If all elements match, return true.
            if (!other.Id.Equals(Id))
                return false;
            if (!other.IsVisible.Equals(IsVisible)) 
                return false;
            
            // All checks passed. Models are equal.
            return true;
        }

        /// <summary>
        /// Identity hash, which can differ between two images that are Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
