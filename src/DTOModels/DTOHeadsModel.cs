using System.Collections.Generic;
using System.Linq;
using CMS_CORE_Library.Models.DataStructures;

namespace Step.Model.DTOModels
{

    /// <summary>
    /// Abrasive water jet head state.
    /// </summary>
    public class DTOAbrasiveWaterJet : DTOHeadModel
    {
        public int ActualPressure;
        public ushort Abrasive;
        public float Vacum;
        public bool FixedHead;

        /// <summary>
        /// FixedHead is not compared. Vacum is a float and is compared exactly.
        /// </summary>
        public override bool Equals(object obj) {
            if (!(obj is DTOAbrasiveWaterJet konst)) return false;
            if (konst.ActualPressure != this.ActualPressure)
                return false;
            if (konst.Abrasive != this.Abrasive)
                return false;
            if (konst.Vacum != this.Vacum)
                return false;
            return base.Equals(konst);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }


    /// <summary>
    /// Water jet head state; FixedHead is not compared.
    /// </summary>
    public class DTOWaterJet : DTOHeadModel
    {
        public int ActualPressure;
        public bool FixedHead;

        public override bool Equals(object obj) {
            if (!(obj is DTOWaterJet konst)) return false;
            if (konst.ActualPressure != this.ActualPressure)
                return false;
            return base.Equals(konst);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    /// <summary>
    /// Spindle head state with the data of its mounted tool.
    /// </summary>
    public class DTOSpindleModel : DTOHeadModel
    {
        public int ActualSpeed;
        public short Load;
        public ushort MountedTool;
        public bool Configured;
        public ROTATION Rotation;
        public bool FixedHead;
        public DTOToolInSpindleModel ToolData;

        public override bool Equals(object obj) {
            if (!(obj is DTOSpindleModel konst)) return false;
            if (konst.ActualSpeed != this.ActualSpeed)
                return false;
            if (konst.Load != this.Load)
                return false;
            if (konst.MountedTool != this.MountedTool)
                return false;
            if (konst.Configured != this.Configured)
                return false;
            if (konst.Rotation != this.Rotation) return false;
            // Tool data that is null on one side only counts as a change.
            if (!Equals(this.ToolData, konst.ToolData)) return false;
            return base.Equals(konst);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    /// <summary>
    /// Laser head with no fields of its own beyond the base head.
    /// </summary>
    public class DTOLaser : DTOHeadModel
    {

    }

    /// <summary>
    /// Additive head state with its temperature history.
    /// </summary>
    public class DTOAdditive : DTOHeadModel
    {
        public int FusionTemperature;
        public int ExtruderPressure;
        public int NozzlePressure;
        public List<DTOHistoricalArrayModel> TemperaturesArray = new List<DTOHistoricalArrayModel>();

        public override bool Equals(object obj) {
            if (!(obj is DTOAdditive konst)) return false;
            if (konst.FusionTemperature != this.FusionTemperature)
                return false;
            if (konst.ExtruderPressure != this.ExtruderPressure)
                return false;
            if (konst.NozzlePressure != this.NozzlePressure)
                return false;
            // SequenceEqual uses the equality of DTOHistoricalArrayModel, which has no override,
            // so it compares by reference; a fresh list with the same values counts as different.
            if (!this.TemperaturesArray.SequenceEqual(konst.TemperaturesArray))
                return false;
            return base.Equals(konst);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    /// <summary>
    /// Glass cutting head; ActualPressure is a float and is compared exactly.
    /// </summary>
    public class DTOCuttingGlass : DTOHeadModel
    {
        public float ActualPressure;
        public override bool Equals(object obj) {
            if (!(obj is DTOCuttingGlass konst)) return false;
            if (konst.ActualPressure != this.ActualPressure)
                return false;
            return base.Equals(konst);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
