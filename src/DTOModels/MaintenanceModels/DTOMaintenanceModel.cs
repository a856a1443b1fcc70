/*
 * Presents one maintenance task with its schedule, description, dates, progress, PLC counters and
 * permission flags. The maintainer is given as the reduced message-user shape.
 */
using System;

namespace Step.Model.DTOModels.MaintenanceModels
{
    public class DTOMaintenanceModel
    {
        public int Id { get; set; }
        /// <summary>
        /// Interval, LastExpirationDate and LastPerformedDate are nullable, so a task can lack
        /// them, while Deadline and CreationDate always hold a value.
        /// </summary>
        public double? Interval { get; set; }
        public DateTime Deadline { get; set; }
        public string Type { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string UnitOfMeasure { get; set; }
        public DateTime CreationDate { get; set; }
        public DateTime? LastExpirationDate { get; set; }
        public DateTime? LastPerformedDate { get; set; }
        public int PercentageOfCompletion { get; set; }
        public TimeSpan MissingDays { get; set; }
        public uint PlcCounter { get; set; }
        public uint OriginalPlcCounter { get; set; }
        public bool CreatedByCms { get; set; }
        public bool CanEdit { get; set; }
        public bool CanPerform { get; set; }

        public DTOMessageUserModel Maintainer { get; set; }
    }
}
