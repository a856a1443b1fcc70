/*
 * Carries the state of the machine's processes, queue, origin, offsets and override values, plus
 * several process-related input models, and gives each a field-by-field Equals. ProcessModel and
 * the M155, M156 and M157 types extend library models and compare only a chosen subset of their
 * members. DTOProcessesDataModel compares its list of ProcessModel items through
 * ProcessModel.Equals, because List.Contains uses the overridden Equals of its elements. Each
 * Equals checks fields in a fixed order and returns false at the first difference.
 */
using CMS_CORE_Library.Models;
using CMS_CORE_Library.Models.DataStructures;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Step.Model.DTOModels
{
    public class DTOProcessesDataModel
    {
        public bool IsRunning;
        public UInt16 SelectedProcess;
        public Byte SelectedAxis;
        public List<ProcessModel> processes;
        public QUEUE_STATUS QueueStatus;
        public bool StartStopQueueEnabled;
        public Int16 ActiveOrigin;
        public Int16 ActiveOffsetId;
        public string UnitMeasure;
        public bool CanLoadProgram;

        public string ProcessMessage;

        public Byte RapidOverride;
        public Byte WorkOverride;
        public Double FeedOverride;

        public OffsetModel offsetData;

        /// <summary>
        /// Starts with an empty message and an empty process list, so Equals can read
        /// processes.Count on a fresh instance. All other fields keep their type defaults.
        /// </summary>
        public DTOProcessesDataModel()
        {
            ProcessMessage = "";
            IsRunning = false;
            processes = new List<ProcessModel>();
        }

        /// <summary>
        /// An offsetData that has not been set yet matches only another unset one.
        /// </summary>
        public override bool Equals(object obj)
        {
            DTOProcessesDataModel item = obj as DTOProcessesDataModel;
            if (item == null)
                return false;

            else if (this.IsRunning != item.IsRunning)
                return false;
            else if (this.SelectedProcess != item.SelectedProcess)
                return false;
            else if (this.SelectedAxis != item.SelectedAxis)
                return false;
            else if (item.processes.Count != this.processes.Count)
                return false;
            else if(!(item.processes.All(this.processes.Contains)))
                return false;
            else if (this.QueueStatus != item.QueueStatus)
                return false;
            else if (this.StartStopQueueEnabled != item.StartStopQueueEnabled)
                return false;
            else if (this.ActiveOffsetId != item.ActiveOffsetId)
                return false;
            else if (this.ActiveOrigin != item.ActiveOrigin)
                return false;
            else if (this.ProcessMessage != item.ProcessMessage)
                return false;
            else if (this.UnitMeasure != item.UnitMeasure)
                return false;
            else if (this.CanLoadProgram != item.CanLoadProgram)
                return false;
            else if (this.RapidOverride != item.RapidOverride)
                return false;
            else if (this.WorkOverride != item.WorkOverride)
                return false;
            else if (this.offsetData?.RealLength != item.offsetData?.RealLength)
                return false;
            else if (this.offsetData?.RealRadius != item.offsetData?.RealRadius)
                return false;
            else if (this.FeedOverride != item.FeedOverride)
                return false;

            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    /// <summary>
    /// Extends the library process data with an Equals over the members named below. It is the
    /// element comparison used by DTOProcessesDataModel when it checks its process list.
    /// </summary>
    public class ProcessModel : ProcessDataModel
    {
        public override bool Equals(object obj)
        {
            ProcessModel item = obj as ProcessModel;
            if (item == null)
                return false;
            else if (this.Id != item.Id)
                return false;
            else if (!(this.Type == item.Type &&
                this.IsInAlarm==item.IsInAlarm &&
                this.PartProgramName==item.PartProgramName &&
                this.Status==item.Status &&
                this.Visible==item.Visible &&
                this.Reps==item.Reps) || this.CanLoadProgram != item.CanLoadProgram)
                return false;

            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }


    /// <summary>
    /// Adds a Type string to the library's M155 input request. Equality looks only at Process, Type
    /// and Message.
    /// </summary>
    public class DTOM155InputModel : M155InputIsNeededModel
    {
        public string Type;
        public override bool Equals(object obj)
        {
            DTOM155InputModel item = obj as DTOM155InputModel;
            if (item == null)
                return false;
            else if (this.Process != item.Process)
                return false;
            else if (this.Type != item.Type)
                return false;
            else if (this.Message != item.Message)
                return false;

            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }


    /// <summary>
    /// Adds a button dictionary and a Type string to the library's M156 input request, and isM156
    /// starts as true for every instance.
    /// </summary>
    public class DTOM156InputModel : M156InputIsNeededModel
    {
        public Boolean isM156 = true;

        public Dictionary<byte, string> Buttons;
        public String Type;

        /// <summary>
        /// Only Process and Type take part, so two instances with different Buttons or isM156 still
        /// compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            DTOM156InputModel item = obj as DTOM156InputModel;
            if (item == null)
                return false;
            else if (this.Process != item.Process)
                return false;
            else if (this.Type != item.Type)
                return false;

            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    /// <summary>
    /// Compares the library's M157 data by Process, CountdownIsActive, TimerInputNeeded and Timer,
    /// stopping at the first difference.
    /// </summary>
    public class DTOM157DataModel : M157DataModel
    {
        public override bool Equals(object obj)
        {
            DTOM157DataModel item = obj as DTOM157DataModel;
            if (item == null)
                return false;
            else if (this.Process != item.Process)
                return false;
            else if (this.CountdownIsActive != item.CountdownIsActive)
                return false;
            else if (this.TimerInputNeeded != item.TimerInputNeeded)
                return false;
            else if (this.Timer != item.Timer)
                return false;

            return true;
        }
    }
}
