/*
 * Checks the Equals overrides of the live-data models, which decide whether a new reading counts
 * as a change. Identical copies must compare equal, and each compared field must break equality
 * when it changes. Further tests cover the axis tolerance, process order, optional ISO lines and
 * the power-on parts.
 */
using System;
using System.Collections.Generic;
using CMS_CORE_Library.Models;
using CMS_CORE_Library.Models.DataStructures;
using Step.Model.DTOModels;
using Xunit;

namespace Step.Model.Tests
{
    public class LiveDataTests
    {
        /// <summary>
        /// make runs twice to give two distinct but identical objects, so the first assert cannot
        /// pass by reference equality; change then edits only the second.
        /// </summary>
        static void AssertChange(Func<object> make, Action<object> change)
        {
            var before = make();
            var after = make();
            Assert.True(before.Equals(after), before.GetType().Name + " differs from an identical copy");
            change(after);
            Assert.False(before.Equals(after), before.GetType().Name + " misses the change");
        }

        [Fact]
        public void LiveModelsSeeAChangeInWhatTheyCompare()
        {
            AssertChange(() => new DTOAxisNameModel { Id = 1, Name = "X", IsSelectable = true }, m => ((DTOAxisNameModel)m).IsSelectable = false);
            AssertChange(() => new DTOActiveProgramDataModel { Path = "a.cnc", IsoLines = new List<string> { "G0" }, TimeLeft = 5 }, m => ((DTOActiveProgramDataModel)m).TimeLeft = 4);
            AssertChange(() => new DTOM155InputModel { Process = 1, Type = "num", Message = "Height?" }, m => ((DTOM155InputModel)m).Message = "Width?");
            AssertChange(() => new DTOM156InputModel { Process = 1, Type = "yesno" }, m => ((DTOM156InputModel)m).Process = 2);
            AssertChange(() => new DTOM157DataModel { Process = 1, CountdownIsActive = true, Timer = 30 }, m => ((DTOM157DataModel)m).Timer = 29);
            AssertChange(() => new DTOQueueModel { Id = 1, PartProgramName = "p", Reps = 3, RemainingReps = 3 }, m => ((DTOQueueModel)m).RemainingReps = 2);
            AssertChange(() => new DTOExpiredMaintenanceModel { Id = 1 }, m => ((DTOExpiredMaintenanceModel)m).Id = 2);
            AssertChange(() => new DTORuntimeFunctionalityModel { Id = 1, Enabled = true }, m => ((DTORuntimeFunctionalityModel)m).Enabled = false);
            // Each soft key test changes the flag its factory left at the default, so both Active
            // and Value must take part in equality.
            AssertChange(() => new DTOUserSoftKeyModel { Id = 1, Active = true }, m => ((DTOUserSoftKeyModel)m).Value = true);
            AssertChange(() => new DTONcSoftKeyModel { Id = 1, Value = true }, m => ((DTONcSoftKeyModel)m).Active = true);
            AssertChange(() => new DTOWaterJet { Id = 1, ActualPressure = 3000 }, m => ((DTOWaterJet)m).ActualPressure = 3100);
            AssertChange(() => new DTOCuttingGlass { Id = 1, ActualPressure = 2.5f }, m => ((DTOCuttingGlass)m).ActualPressure = 2.6f);
            // The change is to Abrasive, a field the factory left unset.
            AssertChange(() => new DTOAbrasiveWaterJet { Id = 1, Vacum = 0.5f }, m => ((DTOAbrasiveWaterJet)m).Abrasive = 1);
        }

        static DTOAxesModel Axes(double x, string secondAxis = "Y")
        {
            var axes = new DTOAxesModel();
            axes.machine["X"] = x;
            axes.machine[secondAxis] = 10;
            return axes;
        }

        [Fact]
        public void AxesChangeFromAThousandthAndWhenAnAxisIsMissing()
        {
            // A gap of 0.0004 on an axis counts as no change; a gap of 0.0006 is a change.
            Assert.Equal(Axes(1.0), Axes(1.0004));
            Assert.NotEqual(Axes(1.0), Axes(1.0006));
            // The same axis count with a different axis name is a change.
            Assert.NotEqual(Axes(1.0), Axes(1.0, secondAxis: "Z"));
            var extra = Axes(1.0);
            // An extra toGo entry that the other side lacks is also a change.
            extra.toGo["X"] = 0;
            Assert.NotEqual(Axes(1.0), extra);
        }

        [Fact]
        public void HeadsCompareTheirOwnFieldsThenTheCommonOnesAndTheMountedTool()
        {
            // ROTATION is cast from 1 because the enum declares no named values in this build.
            DTOSpindleModel Spindle(int toolLife) => new DTOSpindleModel { Id = 1, ActualSpeed = 12000, Rotation = (ROTATION)1, ToolData = new DTOToolInSpindleModel { ToolName = "T1", ResidualLife = toolLife } };

            Assert.Equal(Spindle(50), Spindle(50));
            // The residual life of the mounted tool is compared.
            Assert.NotEqual(Spindle(50), Spindle(49));
            var other = Spindle(50);
            // WorkedTime, left at its default by the factory, still takes part in the comparison.
            other.WorkedTime = 7;
            Assert.NotEqual(Spindle(50), other);
            Assert.NotEqual(new DTOWaterJet { Id = 1 }, new DTOWaterJet { Id = 1, Override = 80 });
            Assert.NotEqual(new DTOLaser { Id = 1 }, new DTOLaser { Id = 1, inAlarm = true });
            Assert.NotEqual(new DTOLaser { Id = 1 }, new DTOLaser { Id = 1, inWarning = true });
        }

        static DTOProcessesDataModel Processes(double realLength, params ProcessModel[] processes) => new DTOProcessesDataModel
        {
            IsRunning = true,
            processes = new List<ProcessModel>(processes),
            offsetData = new OffsetModel { RealLength = realLength, RealRadius = 4 },
        };

        [Fact]
        public void ProcessesCompareInAnyOrderWithTheirOffsets()
        {
            ProcessModel Process(int id, int reps = 1) => new ProcessModel { Id = id, PartProgramName = "p" + id, Reps = reps };

            // Process lists compare regardless of order.
            Assert.Equal(Processes(5, Process(1), Process(2)), Processes(5, Process(2), Process(1)));
            Assert.NotEqual(Processes(5, Process(1), Process(2)), Processes(5, Process(1), Process(2, reps: 3)));
            // A different offset length alone is a change.
            Assert.NotEqual(Processes(5, Process(1)), Processes(6, Process(1)));
            // Two default models, with no list and no offset, are equal. A model with a null list
            // and offset differs from one that has them.
            Assert.Equal(new DTOProcessesDataModel(), new DTOProcessesDataModel());
            Assert.NotEqual(new DTOProcessesDataModel { IsRunning = true }, Processes(5));
            // CanLoadProgram counts in a process's identity.
            Assert.NotEqual(Process(1), new ProcessModel { Id = 1, PartProgramName = "p1", Reps = 1, CanLoadProgram = true });
        }

        [Fact]
        public void ActiveProgramComparesIsoLinesOnlyWhenBothSidesHaveThem()
        {
            var program = new DTOActiveProgramDataModel { Path = "a.cnc", IsoLines = new List<string> { "G0", "G1" } };

            // When IsoLines is null on one side it is not compared; when both sides have it, the
            // lists are compared.
            Assert.Equal(program, new DTOActiveProgramDataModel { Path = "a.cnc" });
            Assert.NotEqual(program, new DTOActiveProgramDataModel { Path = "a.cnc", IsoLines = new List<string> { "G0", "G2" } });
        }

        [Fact]
        public void PowerOnDataChangesWhenAnyOfItsPartsDoes()
        {
            var first = new DTOPowerOnDataModel();
            // second shares all three part objects with first, so the two start out equal.
            var second = new DTOPowerOnDataModel { PrePowerOn = first.PrePowerOn, PostPowerOn = first.PostPowerOn, AxisReset = first.AxisReset };

            Assert.Equal(first, second);
            // AxisResetDataModel declares no Equals in this build, so a new instance differs only
            // by reference, and that is the change being detected.
            second.AxisReset = new AxisResetDataModel();
            Assert.NotEqual(first, second);
        }
    }
}
