/*
 * Describes the editable fields of an existing maintenance task. Unlike the creation input it has
 * no Type, and only Title and Deadline are required.
 */
using Step.Model.DatabaseModels;
using CMS_CORE_Library.Models.DataStructures;
using System;
using System.ComponentModel.DataAnnotations;

namespace Step.Model.DTOModels.MaintenanceModels
{
    public class DTOUpdateMaintenanceModel
    {
        [Required]
        public string Title { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// A non-negative value is enforced only when Interval is given.
        /// </summary>
        [Range(0, double.MaxValue)]
        public double? Interval { get; set; }
        [Required]
        public DateTime Deadline { get; set; }
        public Constants.MAINTENANCE_UNIT_OF_MEASURE? UnitOfMeasure { get; set; }
    }
}
