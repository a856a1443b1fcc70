/*
 * Configuration for one maintenance item: its id, localized name and description, interval,
 * deadline, type, counter id, title and unit of measure.
 */
using System;
using System.Collections.Generic;

namespace Step.Model.ConfigModels
{
    public class MaintenanceConfigModel
    {
        public int Id { get; set; }
        public Dictionary<string, string> LocalizedName { get; set; }
        /// <summary>
        /// The interval is a relative TimeSpan, while Deadline is an absolute DateTime.
        /// </summary>
        public TimeSpan Intervall { get; set; }
        public DateTime Deadline { get; set; }
        public string Type { get; set; }
        public int CouterId { get; set; }
        public string Title { get; set; }
        public Dictionary<string, string> LocalizedDescription { get; set; }
        public string UnitOfMeasure { get; set; }
    }
}
