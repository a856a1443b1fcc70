using System;
using System.Collections.Generic;
using System.Linq;

namespace Step.Model.DTOModels.Scada
{
    /// <summary>
    /// State of one SCADA window. Instances are compared through Equals to tell whether the window
    /// has changed.
    /// </summary>
    public class DTOScadaModel
    {
        /// <summary>
        /// Id of the window
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// Name of the window
        /// </summary>
        public string Name { get; set; }
        
        /// <summary>
        /// Indicates if the window will be
        /// in the first page (Production)
        /// or will be in other
        /// </summary>
        public bool IsInProductionPage { get; set; }
        
        /// <summary>
        /// List of buttons to enable or disable
        /// without the captions
        /// </summary>
        public List<DTOScadaButtonModel> Buttons { get; set; }
        
        /// <summary>
        /// List of images to put visible or
        /// not visible
        /// </summary>
        public List<DTOScadaImageModel> Images { get; set; }
        
        /// <summary>
        /// List of progress bars to modify the
        /// values without change the captions
        /// </summary>
        public List<DTOScadaProgressBarModel> ProgressBars { get; set; }
        
        /// <summary>
        /// List of inputs to enable or disable
        /// the inputs and set the values
        /// </summary>
        public List<DTOScadaInputModel> Inputs { get; set; }
        
        /// <summary>
        /// List of labels to put visible or not visible
        /// </summary>
        public List<DTOScadaLabelModel> Labels { get; set; }
        /// <summary>
        /// Every list starts empty, so Equals can call Count on them without a null check.
        /// </summary>
        public DTOScadaModel()
        {
            Name = "";
            Buttons = new List<DTOScadaButtonModel>() { };
            Images = new List<DTOScadaImageModel>() { };
            ProgressBars = new List<DTOScadaProgressBarModel>() { };
            Inputs = new List<DTOScadaInputModel>() { };
            Labels = new List<DTOScadaLabelModel>() { };
        }

        /// <summary>
        /// Contents are compared in any order, using each item's own Equals. Duplicate items can
        /// make lists of the same length but different contents compare as equal. Id, Name and
        /// IsInProductionPage are not compared at all.
        /// </summary>
        public override bool Equals(object obj)
        {
            // If parameter is null return false.
            if (!(obj is DTOScadaModel other))
                return false;

            // Optimization for a common failure case.
            if (other.Buttons.Count() != Buttons.Count()
                || other.Images.Count() != Images.Count()
                || other.ProgressBars.Count() != ProgressBars.Count()
                || other.Inputs.Count() != Inputs.Count()
                || other.Labels.Count() != Labels.Count())
                return false;

            // If any element doesn't match, return false.
            if (!other.Buttons.All(Buttons.Contains))
                return false;
            // Each Contains call scans the whole list, so the cost grows with the square of the
            // number of items.
            if (!other.Images.All(Images.Contains))
                return false;
            if (!other.ProgressBars.All(ProgressBars.Contains))
                return false;
            if (!other.Inputs.All(Inputs.Contains)) 
                return false;
            if (!other.Labels.All(Labels.Contains)) 
                return false;
            
            // All checks passed. Models are equal.
            return true;
        }

        /// <summary>
        /// This stays the identity-based hash, so two models that are Equals can have different
        /// hash codes. That makes them unreliable as dictionary or set keys.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
