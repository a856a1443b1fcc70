/*
 * Defines the query filter for alarm history and an in-memory snapshot of current alarms split
 * into NC, PLC and process lists. Snapshots are compared as unordered collections: Equals,
 * IntersectModels and GetDifferences test membership with List.Contains, which calls each alarm
 * type's Equals override. Those overrides leave out DateTime and RestorationIsEnabled, so an alarm
 * whose time changes still matches its earlier copy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using CMS_CORE_Library.Models.DataStructures;

namespace Step.Model.DTOModels.AlarmModels
{
    public class DTOAlarmsFilterModel
    {
        [Required]
        [Range(0, int.MaxValue)]
        public int Page { get; set; }
        [Required]
        [Range(0, int.MaxValue)]
        public int PageSize { get; set; }
        public string Title { get; set; }
        [Required]
        public List<Constants.ALARM_SOURCE> Sources { get; set; }
        /// <summary>
        /// Required on a nullable date means validation fails when it is left null.
        /// </summary>
        [Required]
        public DateTime? StartDate { get; set; }
        [Required]
        public DateTime EndDate { get; set; }
        [Required]
        public List<int?> UserIds { get; set; }
        public string Language { get; set; }
    }

    public class DTOAlarmsModel
    {
        public List<GenericAlarmModel> NcAlarms { get; set; }
        public List<DTOPlcAlarmModel> PlcAlarms { get; set; }
        public List<ProcessAlarmModel> ProcessAlarms { get; set; }

        public DTOAlarmsModel()
        {
            NcAlarms = new List<GenericAlarmModel>();
            PlcAlarms = new List<DTOPlcAlarmModel>();
            ProcessAlarms = new List<ProcessAlarmModel>();
        }
        /// <summary>
        /// Empties the three lists in place, so every holder of this instance sees the change,
        /// unlike assigning new lists.
        /// </summary>
        public void Clear()
        {
            NcAlarms.Clear();
            PlcAlarms.Clear();
            ProcessAlarms.Clear();
        }

        #region "Ovveride Functions"
        public override bool Equals(Object obj)
        {
            var item = obj as DTOAlarmsModel;

            if (item == null)
                return false;

            // Counts must match, and then every alarm of obj must be found somewhere in this
            // instance; order is ignored.
            if (item.NcAlarms.Count != NcAlarms.Count ||
                item.PlcAlarms.Count != PlcAlarms.Count ||
                item.ProcessAlarms.Count != ProcessAlarms.Count)
                return false;

            bool result = item.NcAlarms.All(NcAlarms.Contains);
            if (!result)
                return false;

            result = item.PlcAlarms.All(PlcAlarms.Contains);
            if (!result)
                return false;

            result = item.ProcessAlarms.All(ProcessAlarms.Contains);
            if (!result)
                return false;

            return true;
        }

        /// <summary>
        /// Builds the new alarm set while reusing existing instances: alarms of this snapshot that
        /// still appear in newAlarms are kept as they are, then alarms only in newAlarms are
        /// appended, and alarms only in this snapshot are dropped. Example: this [A, B], newAlarms
        /// [B2, C] with B2 equal to B gives [B, C], keeping B's original DateTime.
        /// </summary>
        public DTOAlarmsModel IntersectModels(DTOAlarmsModel newAlarms)
        {
            DTOAlarmsModel model = new DTOAlarmsModel();

            model.NcAlarms = NcAlarms.Where(x => newAlarms.NcAlarms.Contains(x)).ToList();
            model.NcAlarms = model.NcAlarms.Concat(newAlarms.NcAlarms.Where(x => !NcAlarms.Contains(x)).ToList()).ToList();

            model.PlcAlarms = PlcAlarms.Where(x => newAlarms.PlcAlarms.Contains(x)).ToList();
            model.PlcAlarms = model.PlcAlarms.Concat(newAlarms.PlcAlarms.Where(x => !PlcAlarms.Contains(x)).ToList()).ToList();

            model.ProcessAlarms = ProcessAlarms.Where(x => newAlarms.ProcessAlarms.Contains(x)).ToList();
            model.ProcessAlarms = model.ProcessAlarms.Concat(newAlarms.ProcessAlarms.Where(x => !ProcessAlarms.Contains(x)).ToList()).ToList();

            return model;
        }

        /// <summary>
        /// Returns only alarms present in newAlarms but not in this snapshot; alarms that
        /// disappeared are not reported. Example: this [A, B], newAlarms [B, C] gives [C].
        /// </summary>
        public DTOAlarmsModel GetDifferences(DTOAlarmsModel newAlarms)
        {
            DTOAlarmsModel model = new DTOAlarmsModel();

            model.NcAlarms = newAlarms.NcAlarms.Where(x => !NcAlarms.Contains(x)).ToList();
            model.PlcAlarms = newAlarms.PlcAlarms.Where(x => !PlcAlarms.Contains(x)).ToList();
            model.ProcessAlarms = newAlarms.ProcessAlarms.Where(x => !ProcessAlarms.Contains(x)).ToList();

            return model;
        }

        /// <summary>
        /// Uses object's reference hash; the comparisons in this file rely on Equals through
        /// Contains, not on hashing.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion
    }

    public class GenericAlarmModel
    {
        #region "PUBLIC VARS"
        public uint Id;
        public string Message;
        public DateTime DateTime;
        public bool RestorationIsEnabled;
        #endregion

        #region "Ovverride Functions"

        /// <summary>
        /// A match needs equal Message and equal Id; the string comparison with == also counts two
        /// null messages as equal.
        /// </summary>
        public override bool Equals(Object obj)
        {
            var item = obj as GenericAlarmModel;

            if (item == null)
                return false;

            if (item.Message != Message)
                return false;
            if (item.Id == Id)
                return true;
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion
    }

    public class ProcessAlarmModel : GenericAlarmModel
    {
        #region "PUBLIC VARS"
        public int Process;
        #endregion

        #region "Ovverride Functions"

        /// <summary>
        /// Adds Process to the base comparison, and returns false for any obj that is not a
        /// ProcessAlarmModel, even one whose Id and Message match.
        /// </summary>
        public override bool Equals(Object obj)
        {
            var item = obj as ProcessAlarmModel;

            if (item == null)
                return false;

            if (!base.Equals(item))
                return false;

            if (item.Process == Process)
                return true;
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion
    }

    public class DTOPlcAlarmModel : PlcAlarmModel
    {
        #region "PUBLIC VARS"
        public DateTime DateTime;
        public bool RestorationIsEnabled;
        #endregion

        #region "Ovverride Functions"

        /// <summary>
        /// Compares Id, Process element by element in order, IsWarning and RestorationIsActive, all
        /// inherited from PlcAlarmModel; the same process values in another order do not match.
        /// </summary>
        public override bool Equals(Object obj)
        {
            var item = obj as DTOPlcAlarmModel;

            if (item == null)
                return false;

            if (item.Id != Id)
                return false;

            if (!item.Process.SequenceEqual(Process) || item.IsWarning != IsWarning)
                return false;

            if (item.RestorationIsActive != RestorationIsActive)
                return false;

            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion
    }

    public class DTOAlarmConfigModel
    {
        public int Id;
        public bool RestoreIsEnabled;
    }
}
