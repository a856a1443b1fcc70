/*
 * Builds a family with one tool and links them both ways. It then runs each through the explicit
 * casts to the API and controller shapes and prints the fields those casts fill. Last, it casts an
 * alarm occurrence to a historic row and prints that row's CSV line.
 */
using System;
using System.Collections.Generic;
using CMS_CORE_Library.Models;
using Step.Model;
using Step.Model.DatabaseModels;
using Step.Model.DTOModels.AlarmModels;
using Step.Model.DTOModels.ToolModels;

namespace Step.Model.Example
{
    /// <summary>
    /// Turns a stored tool and its family into their API and controller forms, then prints an
    /// alarm occurrence as a CSV row, as the panel server does.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var family = new DbNcFamilyModel { FamilyId = 3, Name = "Drill 8mm", CoolingByte = 0x05, MaxSpeed = 18000 };
            // Status 0b010101 sets bits 0, 2 and 4, which the tool tests map to Disabled, Measured
            // and ClockwiseRotation. No ShankId is set, so the API form prints "none" and the
            // controller form prints shank 0 and offsets 7/0/0.
            var tool = new DbNcToolModel { ToolId = 12, FamilyId = 3, Status = 0b010101, ResidualLife = 450, OffsetId1 = 7, Family = family };
            family.Tools = new List<DbNcToolModel> { tool };

            var apiTool = (DTONcToolModel)tool;
            Console.WriteLine($"API tool {apiTool.Id}: family {apiTool.FamilyId}, disabled {apiTool.Disabled}, measured {apiTool.Measured}, clockwise {apiTool.ClockwiseRotation}, shank {apiTool.ShankId?.ToString() ?? "none"}");

            var ncTool = (NcToolModel)tool;
            Console.WriteLine($"Controller tool {ncTool.ToolId}: status {ncTool.Status}, shank {ncTool.ShankId}, offsets {ncTool.OffsetId1}/{ncTool.OffsetId2}/{ncTool.OffsetId3}");

            var apiFamily = (DTONcFamilyModel)family;
            // CoolingByte 0x05 sets bits 0 and 2, so Cooling and Cooling2 print true.
            Console.WriteLine($"API family {apiFamily.Id} '{apiFamily.Name}': cooling {apiFamily.Cooling}, cooling2 {apiFamily.Cooling2}, child tools {apiFamily.ChildTools.Count}");

            var ncFamily = (NcFamilyModel)family;
            Console.WriteLine($"Controller family {ncFamily.FamilyId}: cooling byte {ncFamily.CoolingByte}, max speed {ncFamily.MaxSpeed}");

            // Processes 5 sets bits 0 and 2, so the row lists processes 1 and 3. On the CSV line
            // the title's ";" and newline become "," and a space.
            var occurrence = new AlarmOccurrencesModel
            {
                AlarmOccurrenceId = 1,
                AlarmId = 0x01000123,
                Source = Constants.ALARM_SOURCE.NC,
                Type = Constants.ALARM_TYPE.ERROR,
                Processes = 5,
                TimeStamp = new DateTime(2026, 12, 13, 8, 30, 0),
                AlarmDescription = new AlarmDescriptionsModel { AlarmId = 291, Title = "Spindle overload;\ncheck tool" },
                Users = new List<AlarmUserModel> { new AlarmUserModel { UserId = 4 } }
            };
            var historic = (DTOAlarmHistoricModel)occurrence;
            // For an NC alarm the text passed to ToCsvString is not used, so null is enough here.
            Console.WriteLine("Alarm CSV: " + historic.ToCsvString(null));
        }
    }
}
