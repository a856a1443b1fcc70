/*
 * Checks the alarm and note conversions and the live alarm sets. A stored occurrence becomes a
 * historic row with a semicolon CSV line, notes keep an optional author, and languages keep only
 * the two-letter code. Alarm sets compare, merge and diff by content. Small factory methods build
 * fixed objects, so each test changes one input.
 */
using System;
using System.Collections.Generic;
using CMS_CORE_Library.Models.DataStructures;
using Step.Model.DatabaseModels;
using Step.Model.DTOModels;
using Step.Model.DTOModels.AlarmModels;
using Step.Model.DTOModels.MaintenanceModels;
using Xunit;

namespace Step.Model.Tests
{
    public class AlarmTests
    {
        /// <summary>
        /// Processes defaults to 5, bits 0 and 2, which the row is expected to list as processes 1
        /// and 3. A null title leaves the description itself null rather than giving it an empty
        /// title.
        /// </summary>
        static AlarmOccurrencesModel Occurrence(Constants.ALARM_SOURCE source, int processes = 5, string title = "Overload") => new AlarmOccurrencesModel
        {
            AlarmOccurrenceId = 8,
            AlarmId = 0x01000123,
            Source = source,
            Type = Constants.ALARM_TYPE.WARNING,
            Processes = processes,
            TimeStamp = new DateTime(2026, 12, 13, 8, 30, 0),
            AlarmDescription = title == null ? null : new AlarmDescriptionsModel { Title = title },
            Users = new List<AlarmUserModel> { new AlarmUserModel { UserId = 4 }, new AlarmUserModel { UserId = 6 } },
        };

        [Fact]
        public void AlarmOccurrenceBecomesAHistoricRowAndACsvLine()
        {
            var row = (DTOAlarmHistoricModel)Occurrence(Constants.ALARM_SOURCE.NC);

            Assert.Equal((8, 0x01000123, "Overload", Constants.ALARM_TYPE.WARNING), (row.Id, row.AlarmId, row.Title, row.Type));
            Assert.Equal(new[] { 1, 3 }, row.Processes);
            Assert.Equal(new[] { 4, 6 }, row.Users);
            // The fields are id, title, source, type, processes, time and users, with lists joined
            // by "|". The id 291 is 0x123 from AlarmId 0x01000123, since the description sets no
            // id. The time field must equal the DateTime's default string, so it follows the
            // current culture.
            Assert.Equal($"291;Overload;NC;WARNING;1|3;{row.TimeStamp};4|6", row.ToCsvString("unused"));
        }

        [Fact]
        public void OnlyTheFirstEightProcessBitsCountAndAMissingDescriptionGivesAnEmptyTitle()
        {
            // 0x381 sets bits 0, 7, 8 and 9; only bits 0 to 7 count, which gives processes 1 and
            // 8.
            var row = (DTOAlarmHistoricModel)Occurrence(Constants.ALARM_SOURCE.NC, processes: 0x381, title: null);

            Assert.Equal(new[] { 1, 8 }, row.Processes);
            Assert.Equal("", row.Title);
        }

        [Fact]
        public void NcCsvLineCleansTheTitleWhilePlcLineTakesTheGivenTextAndWholeId()
        {
            var nc = (DTOAlarmHistoricModel)Occurrence(Constants.ALARM_SOURCE.NC, title: "Spindle;\nhot\rstop");
            // Each ";" becomes "," and each newline or carriage return becomes a space, so the
            // title adds no field or line to the CSV.
            Assert.StartsWith("291;Spindle, hot stop;NC;", nc.ToCsvString(null));

            var plc = (DTOAlarmHistoricModel)Occurrence(Constants.ALARM_SOURCE.PLC);
            // A PLC line writes the whole AlarmId, 16777507, and puts the given text where the
            // title goes.
            Assert.StartsWith($"{0x01000123};Door open;PLC;WARNING;", plc.ToCsvString("Door open"));
        }

        [Fact]
        public void NotesCarryTheirAuthorWhenThereIsOne()
        {
            var author = new UserModel { UserId = 3, Username = "op", FirstName = "Ada", LastName = "Rossi", Password = "secret" };
            var at = new DateTime(2026, 1, 2);

            var alarmNote = (DTOAlarmNoteModel)new AlarmNoteModel { NoteId = 1, Message = "checked", DateTime = at, User = author };
            Assert.Equal((1, "checked", at), (alarmNote.Id, alarmNote.Message, alarmNote.DateTime));
            Assert.Equal((3, "op", "Ada", "Rossi"), (alarmNote.User.Id, alarmNote.User.Username, alarmNote.User.FirstName, alarmNote.User.LastName));
            // A note without a user gets a null User.
            Assert.Null(((DTOAlarmNoteModel)new AlarmNoteModel { Message = "x" }).User);

            var maintenanceNote = (DTOMaintenanceNoteModel)new MaintenanceNoteModel { Id = 2, Message = "oiled", DateTime = at, User = author };
            Assert.Equal((2, "oiled", at, 3), (maintenanceNote.Id, maintenanceNote.Message, maintenanceNote.DateTime, maintenanceNote.User.Id));
            Assert.Null(((DTOMaintenanceNoteModel)new MaintenanceNoteModel { Message = "x" }).User);
        }

        [Fact]
        public void LanguageKeepsOnlyTheTwoLetterCodeAndFallsBackToUsEnglish()
        {
            var user = new UserModel();
            Assert.Equal("en-US", user.Language.Name);
            user.Language = new System.Globalization.CultureInfo("de-CH");
            // Only the two-letter code of "de-CH" is kept in _language, and Language builds its
            // culture from that code.
            Assert.Equal(("de", "de"), (user._language, user.Language.Name));

            var client = new DTOClientConfigurationModel();
            Assert.Equal("en-US", client.DefaultLanguage.Name);
            client.DefaultLanguage = new System.Globalization.CultureInfo("it-IT");
            Assert.Equal("it", client.DefaultLanguage.Name);
            // Writing _language directly changes DefaultLanguage, so the property reads the field
            // on each get.
            client._language = "fr";
            Assert.Equal("fr", client.DefaultLanguage.Name);
        }

        /// <summary>
        /// Equality ignores DateTime (see the identity test), so DateTime.Now here does not affect
        /// any result.
        /// </summary>
        static GenericAlarmModel Nc(uint id) => new GenericAlarmModel { Id = id, Message = "nc" + id, DateTime = DateTime.Now };
        static DTOPlcAlarmModel Plc(int id, params int[] processes) => new DTOPlcAlarmModel { Id = id, Process = new List<int>(processes) };
        static ProcessAlarmModel Proc(uint id, int process) => new ProcessAlarmModel { Id = id, Message = "p", Process = process };

        static DTOAlarmsModel Alarms(GenericAlarmModel[] nc, DTOPlcAlarmModel[] plc, ProcessAlarmModel[] proc) =>
            new DTOAlarmsModel { NcAlarms = new List<GenericAlarmModel>(nc), PlcAlarms = new List<DTOPlcAlarmModel>(plc), ProcessAlarms = new List<ProcessAlarmModel>(proc) };

        [Fact]
        public void LiveAlarmsCompareInAnyOrderAndKeepOldAlarmsBeforeNewOnes()
        {
            var current = Alarms(new[] { Nc(1), Nc(2) }, new[] { Plc(7, 1) }, new[] { Proc(9, 1) });
            var next = Alarms(new[] { Nc(3), Nc(2) }, new[] { Plc(8, 2), Plc(7, 1) }, new[] { Proc(9, 1) });

            // The same alarms in another list order compare equal.
            Assert.Equal(current, Alarms(new[] { Nc(2), Nc(1) }, new[] { Plc(7, 1) }, new[] { Proc(9, 1) }));
            Assert.NotEqual(current, next);

            // The merge keeps the alarms of current that are still in next, in current's order,
            // then appends those found only in next. NC 1,2 with 3,2 gives 2,3, and PLC 7 with 8,7
            // gives 7,8.
            var merged = current.IntersectModels(next);
            Assert.Equal(new[] { 2u, 3u }, merged.NcAlarms.ConvertAll(a => a.Id));
            Assert.Equal(new[] { 7, 8 }, merged.PlcAlarms.ConvertAll(a => a.Id));
            Assert.Equal(new[] { 9u }, merged.ProcessAlarms.ConvertAll(a => a.Id));

            // The differences are only the alarms in next that current lacks; alarm 1, which went
            // away, is not listed.
            var added = current.GetDifferences(next);
            Assert.Equal(new[] { 3u }, added.NcAlarms.ConvertAll(a => a.Id));
            Assert.Equal(new[] { 8 }, added.PlcAlarms.ConvertAll(a => a.Id));
            Assert.Empty(added.ProcessAlarms);

            // After Clear the model equals a freshly built one.
            current.Clear();
            Assert.Equal(new DTOAlarmsModel(), current);
        }

        [Fact]
        public void AlarmIdentityRestsOnIdMessageProcessAndPlcState()
        {
            Assert.Equal(Nc(1), new GenericAlarmModel { Id = 1, Message = "nc1", RestorationIsEnabled = true });
            Assert.NotEqual(Nc(1), new GenericAlarmModel { Id = 1, Message = "other" });
            // The process number, the set of PLC processes, IsWarning and RestorationIsActive each
            // take part in identity.
            Assert.NotEqual(Proc(9, 1), Proc(9, 2));
            Assert.NotEqual(Plc(7, 1), Plc(7, 1, 2));
            Assert.NotEqual(Plc(7, 1), new DTOPlcAlarmModel { Id = 7, Process = new List<int> { 1 }, IsWarning = true });
            Assert.NotEqual(Plc(7, 1), new DTOPlcAlarmModel { Id = 7, Process = new List<int> { 1 }, RestorationIsActive = true });
        }
    }
}
