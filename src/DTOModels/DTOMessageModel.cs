/*
 * A plain holder for a message with its estimate time, department, timestamp, sender user id and
 * Guid identifier.
 */
using System;

namespace Step.Model.DTOModels
{
    public class DTOMessageModel
    {
        public string Message { get; set; }
        public int EstimateTime { get; set; }
        public string Department { get; set; }
        public DateTime TimeStamp { get; set; }
        public string UserId { get; set; }
        public Guid Id { get; set; }
    }
}
