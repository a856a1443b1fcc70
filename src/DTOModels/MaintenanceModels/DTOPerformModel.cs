/*
 * Carries a date, a counter value, a control word and a user name as one record.
 */
using System;
using Newtonsoft.Json;

namespace Step.Model.DTOModels.MaintenanceModels
{
    public class DTOPerformModel
    {
        public DateTime Date { get; set; }
        public uint Countervalue { get; set; }
        public int ControlWord { get; set; }
        public string User { get; set; }
    }
}
