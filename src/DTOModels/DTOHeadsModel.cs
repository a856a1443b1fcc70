/*
 * Defines one state holder per kind of head, each extending DTOHeadModel with its own readings.
 * Each Equals override first requires the exact subclass, then compares the extra fields, and
 * passes the shared fields to DTOHeadModel.Equals last, so two heads are equal only when both
 * layers agree. DTOLaser adds nothing and relies entirely on the base comparison.
 */
using System.Collections.Generic;
using System.Linq;
using CMS_CORE_Library.Models.DataStructures;

namespace Step.Model.DTOModels
{

    public class DTOAbrasiveWaterJet : DTOHeadModel
    {
        public int ActualPressure;
        public ushort Abrasive;
        public float Vacum;
        public bool FixedHead;

        public override bool Equals(object obj) {
            if (!(obj is DTOAbrasiveWaterJet other)) return false;
            if (other.ActualPressure != this.ActualPressure)
                return false;
            if (other.Abrasive != this.Abrasive)
                return false;
            // Vacum is a float compared with exact !=, so any change in its value counts as a
            // change. There is no EPSILON tolerance here, unlike the axis maps.
            if (other.Vacum != this.Vacum)
                return false;
            return base.Equals(other);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }


    public class DTOWaterJet : DTOHeadModel
    {
        public int ActualPressure;
        public bool FixedHead;

        public override bool Equals(object obj) {
            // Pressure is checked first, then the shared head fields through the base class.
            if (!(obj is DTOWaterJet other)) return false;
            if (other.ActualPressure != this.ActualPressure)
                return false;
            return base.Equals(other);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    public class DTOSpindleModel : DTOHeadModel
    {
        public int ActualSpeed;
        public short Load;
        public ushort MountedTool;
        public bool Configured;
        public ROTATION Rotation;
        public bool FixedHead;
        /// <summary>
        /// Equals compares ToolData through static object.Equals. That treats two nulls as equal
        /// and otherwise calls DTOToolInSpindleModel.Equals on this side's value.
        /// </summary>
        public DTOToolInSpindleModel ToolData;

        public override bool Equals(object obj) {
            // A spindle compared with a different subclass or with null returns false at once,
            // before any field is read.
            if (!(obj is DTOSpindleModel other)) return false;
            if (other.ActualSpeed != this.ActualSpeed)
                return false;
            if (other.Load != this.Load)
                return false;
            if (other.MountedTool != this.MountedTool)
                return false;
            if (other.Configured != this.Configured)
                return false;
            if (other.Rotation != this.Rotation) return false;
            // Tool data that is null on one side only counts as a change.
            if (!Equals(this.ToolData, other.ToolData)) return false;
            return base.Equals(other);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    public class DTOLaser : DTOHeadModel
    {

    }

    public class DTOAdditive : DTOHeadModel
    {
        public int FusionTemperature;
        public int ExtruderPressure;
        public int NozzlePressure;
        /// <summary>
        /// The list starts empty, so a fresh instance has a non-null list for Equals to pass to
        /// SequenceEqual.
        /// </summary>
        public List<DTOHistoricalArrayModel> TemperaturesArray = new List<DTOHistoricalArrayModel>();

        public override bool Equals(object obj) {
            if (!(obj is DTOAdditive other)) return false;
            if (other.FusionTemperature != this.FusionTemperature)
                return false;
            if (other.ExtruderPressure != this.ExtruderPressure)
                return false;
            if (other.NozzlePressure != this.NozzlePressure)
                return false;
            // SequenceEqual compares items in order using DTOHistoricalArrayModel's Equals, which
            // that class does not override. Two lists therefore match only when they hold the same
            // object references in the same order.
            if (!this.TemperaturesArray.SequenceEqual(other.TemperaturesArray))
                return false;
            return base.Equals(other);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    public class DTOCuttingGlass : DTOHeadModel
    {
        public float ActualPressure;
        public override bool Equals(object obj) {
            if (!(obj is DTOCuttingGlass other)) return false;
            // The float pressure is compared exactly, with no tolerance.
            if (other.ActualPressure != this.ActualPressure)
                return false;
            return base.Equals(other);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
