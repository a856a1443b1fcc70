/*
 * Describes one entry of the part-program queue: the program name, total and remaining
 * repetitions, file path and status.
 */
namespace Step.Model.DTOModels
{
    public class DTOQueueModel
    {
        public int Id { get; set; }
        public string PartProgramName { get; set; }
        public int Reps { get; set; }
        public int RemainingReps { get; set; }
        public string AbsolutePath { get; set; }
        public Constants.QUEUE_ITEM_STATUS Status { get; set; }

        /// <summary>
        /// Equality leaves out AbsolutePath, so an entry with a different path but the same
        /// counters and status still compares equal. A drop in RemainingReps or a change of Status
        /// makes two entries unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (!(obj is DTOQueueModel other)) return false;
            if (this.Id != other.Id)
                return false;
            if (this.PartProgramName != other.PartProgramName)
                return false;
            if (this.Reps != other.Reps)
                return false;
            if (this.RemainingReps != other.RemainingReps)
                return false;
            if (this.Status != other.Status)
                return false;
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
