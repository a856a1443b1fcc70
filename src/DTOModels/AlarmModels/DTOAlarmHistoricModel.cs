/*
 * Converts a stored alarm occurrence into a flat history record and renders that record as one
 * semicolon-separated CSV line. The explicit cast decodes the occurrence's integer process bitmask
 * into process numbers and reduces the linked user rows to their ids. ToCsvString then reads those
 * lists back, joining each with "|".
 */
using Step.Model.DatabaseModels;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Step.Model.DTOModels.AlarmModels
{
    public class DTOAlarmHistoricModel
    {
        public int Id { get; set; }
        public int AlarmId { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public Constants.ALARM_SOURCE Source { get; set; }
        public Constants.ALARM_TYPE Type { get; set; }
        public List<int> Processes { get; set; }
        public DateTime TimeStamp { get; set; }
        public List<int> Users { get; set; }


        /// <summary>
        /// Title falls back to an empty string when no description row is linked; Description is
        /// never set here.
        /// </summary>
        public static explicit operator DTOAlarmHistoricModel(AlarmOccurrencesModel obj)
        {
            List<int> processes = new List<int>();
            // A BitArray over one int yields 32 bits, least significant first, and only the first
            // 8 are read, bit i meaning process i + 1: Processes = 5 (binary 101) gives [1, 3].
            BitArray processmap = new BitArray(new int[] { obj.Processes });
            bool[] statuses = processmap.Cast<bool>().ToArray();

            for (int i = 0; i < 8; i++)
            {
                if (statuses[i])
                    processes.Add(i + 1);
            }

            return new DTOAlarmHistoricModel()
            {
                Id = obj.AlarmOccurrenceId,
                AlarmId = obj.AlarmId,
                Title = obj.AlarmDescription == null ? "" : obj.AlarmDescription.Title,
                Processes = processes,
                Source = obj.Source,
                TimeStamp = obj.TimeStamp,
                Type = obj.Type,
                Users = obj.Users.Select(x => x.UserId).ToList()
            };
        }

        /// <summary>
        /// The alarm argument is used as the description only for non-NC sources; NC alarms use the
        /// cleaned Title instead. Example NC line: AlarmId 0x01000005 gives
        /// 5;text;NC;type;1|3;timestamp;7|9.
        /// </summary>
        public string ToCsvString(string alarm)
        {
            int alarmId = 0;
            string alarmDescription = alarm;
            if (Source == Constants.ALARM_SOURCE.NC)
            {
                //For NC alarms, the alarm number is kept in bits 0-23 of the stored alarm Id
                alarmId = AlarmId & 16777215;
                //Removing carriage and new line chars from csv string for NC alarm descriptions. And replacing ";" with "," for Excel
                alarmDescription = Title.Replace(Environment.NewLine, " ").Replace("\n", " ").Replace("\r", " ").Replace(";", ",");
            }
            else
                alarmId = AlarmId;

            // get string

            return $"{alarmId};{alarmDescription};" +
                $"{Source.ToString()};" +
                $"{Type.ToString()};" +
                $"{string.Join("|", Processes.ToArray().Select(x => x.ToString()))};{TimeStamp};" +
                $"{string.Join("|", Users.ToArray().Select(x => x.ToString()))}";
        }
    }
}
