// Stand-in for the controller's core library: only the members Step.Model uses, as plain data.
using System.Collections.Generic;

namespace CMS_CORE_Library.Models.DataStructures
{
    public class ActiveProgramDataModel
    {
        public string Path { get; set; }
        public List<string> IsoLines { get; set; }
        public int TimeLeft { get; set; }
    }

    public class AxisModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public bool IsSelectable { get; set; }
    }

    public class PlcAlarmModel
    {
        public int Id { get; set; }
        public List<int> Process { get; set; }
        public bool IsWarning { get; set; }
        public bool RestorationIsActive { get; set; }
    }

    public class ProcessDataModel
    {
        public int Id { get; set; }
        public string Type { get; set; }
        public bool IsInAlarm { get; set; }
        public string PartProgramName { get; set; }
        public int Status { get; set; }
        public bool Visible { get; set; }
        public int Reps { get; set; }
        public bool CanLoadProgram { get; set; }
    }

    public class M155InputIsNeededModel
    {
        public int Process { get; set; }
        public string Message { get; set; }
    }

    public class M156InputIsNeededModel
    {
        public int Process { get; set; }
        public string Message { get; set; }
    }

    public class M157DataModel
    {
        public int Process { get; set; }
        public bool CountdownIsActive { get; set; }
        public bool TimerInputNeeded { get; set; }
        public int Timer { get; set; }
    }

    public class PrePowerOnModel
    {
    }

    public class PostPowerOnModel
    {
    }

    public class AxisResetDataModel
    {
    }
}
