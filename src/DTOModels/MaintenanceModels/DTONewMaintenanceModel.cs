/*
 * Describes the input for creating a maintenance task, where Title, Deadline and Type are
 * required.
 */
using Step.Model.DatabaseModels;
using CMS_CORE_Library.Models.DataStructures;
using System;
using System.ComponentModel.DataAnnotations;

namespace Step.Model.DTOModels.MaintenanceModels
{
    public class DTONewMaintenanceModel
    {
        [Required]
        public string Title { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Interval must not be negative when given. A null Interval passes, since Range only
        /// checks values that are present.
        /// </summary>
        [Range(0, double.MaxValue)]
        public double? Interval { get; set; }
        [Required]
        public DateTime Deadline { get; set; }
        [Required]
        public Constants.MAINTENANCE_TYPE Type { get; set; }
        public Constants.MAINTENANCE_UNIT_OF_MEASURE? UnitOfMeasure { get; set; }
    }
}
