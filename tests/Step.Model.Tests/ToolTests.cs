/*
 * Checks the explicit conversions between database rows, API models and controller models for
 * tools, families, shanks, magazine positions, Siemens tools and edges. Tool status and family
 * cooling are each packed into one byte whose bits map to separate flags. Optional ids are null in
 * the database and 0 on the controller. The last tests cover the tool table configuration, the
 * JSON export of database rows and the equality of magazine event models.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CMS_CORE_Library.Models;
using CMS_CORE_Library.Models.DataStructures;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Step.Model.ConfigModels;
using Step.Model.DatabaseModels;
using Step.Model.DTOModels.ToolModels;
using Xunit;

namespace Step.Model.Tests
{
    public class ToolTests
    {
        /// <summary>
        /// The order matches status bits 0 to 5, so index i of this array stands for bit i.
        /// </summary>
        static bool[] Flags(DTONcTool t) =>
            new[] { t.Disabled, t.Broken, t.Measured, t.IntegrityCheck, t.ClockwiseRotation, t.CounterClockwiseRotation };

        [Fact]
        public void ToolRowTurnsIntoApiAndControllerFormsAndBack()
        {
            // Status 0b100101 sets bits 0, 2 and 5, that is Disabled, Measured and
            // CounterClockwiseRotation.
            var row = new DbNcToolModel { ToolId = 12, FamilyId = 3, ShankId = 4, OffsetLength = 2, ResidualLife = 450, ResidualRevive = 9, Status = 0b100101, OffsetId1 = 7 };

            var api = (DTONcToolModel)row;
            Assert.Equal(new[] { true, false, true, false, false, true }, Flags(api));
            Assert.Equal((12, (short)3, (short?)4, 450, (short?)7), (api.Id, api.FamilyId, api.ShankId, api.ResidualLife, api.OffsetId1));
            // The way back also keeps ResidualRevive, which the API assertions do not check.
            var back = (DbNcToolModel)api;
            Assert.Equal((row.ToolId, row.Status, row.ShankId, row.ResidualRevive, row.OffsetId1), (back.ToolId, back.Status, back.ShankId, back.ResidualRevive, back.OffsetId1));

            var nc = (NcToolModel)row;
            // The controller fields are narrower integer types, so they are cast to int to compare
            // with int literals.
            Assert.Equal((12, 3, 4, 450, 7), ((int)nc.ToolId, (int)nc.FamilyId, (int)nc.ShankId, (int)nc.ResidualLife, (int)nc.OffsetId1));
            Assert.Equal(row.Status, ((DbNcToolModel)nc).Status);
        }

        [Fact]
        public void EveryApiFormKeepsStatusBitsZeroToFiveInOrderAndWritesBitsSixAndSevenAsZero()
        {
            // Each entry pairs a conversion to one tool API form with a round trip through that
            // form back to a row. The forms are the base DTONcTool, the new-tool form and the full
            // one.
            var forms = new (Func<DbNcToolModel, DTONcTool> To, Func<DbNcToolModel, DbNcToolModel> RoundTrip)[]
            {
                (r => (DTONcTool)r, r => (DbNcToolModel)(DTONcTool)r),
                (r => (DTONewNcToolModel)r, r => (DbNcToolModel)(DTONewNcToolModel)r),
                (r => (DTONcToolModel)r, r => (DbNcToolModel)(DTONcToolModel)r),
            };
            foreach (var form in forms)
            {
                for (int bit = 0; bit < 6; bit++)
                {
                    // One bit is set at a time. The flags must show exactly that index, and the
                    // round trip must rebuild the same byte.
                    var row = new DbNcToolModel { Status = (byte)(1 << bit) };
                    Assert.Equal(Enumerable.Range(0, 6).Select(i => i == bit), Flags(form.To(row)));
                    Assert.Equal(row.Status, form.RoundTrip(row).Status);
                }
                // With 0xFF the round trip gives 0x3F: only six flags exist, so bits 6 and 7 come
                // back as 0.
                Assert.Equal(0x3F, form.RoundTrip(new DbNcToolModel { Status = 0xFF }).Status);
            }
        }

        [Fact]
        public void EveryApiFormKeepsANullShankAndOnlyTheFullOneTheToolId()
        {
            // The row has no shank and only its second offset set.
            var row = new DbNcToolModel { ToolId = 5, ShankId = null, OffsetId2 = 8 };

            Assert.Null(((DbNcToolModel)(DTONcTool)row).ShankId);
            Assert.Null(((DbNcToolModel)(DTONewNcToolModel)row).ShankId);
            // The new-tool form still carries OffsetId2.
            Assert.Equal((short?)8, ((DTONewNcToolModel)row).OffsetId2);
            Assert.Null(((DTONcToolModel)row).ShankId);
            // Only the full form carries ToolId back; the new-tool form gives 0.
            Assert.Equal(5, ((DbNcToolModel)(DTONcToolModel)row).ToolId);
            Assert.Equal(0, ((DbNcToolModel)(DTONewNcToolModel)row).ToolId);
        }

        [Fact]
        public void ControllerToolTurnsNullIdsIntoZeroAndZeroBackIntoNull()
        {
            // A null ShankId, a null OffsetId1 and an unset OffsetId2 all become 0 for the
            // controller.
            var nc = (NcToolModel)new DbNcToolModel { ToolId = 1, ShankId = null, OffsetId1 = null, OffsetId3 = 6 };
            Assert.Equal((0, 0, 6), ((int)nc.ShankId, (int)nc.OffsetId1, (int)nc.OffsetId3));

            // On the way back each 0 becomes null again, so an id of 0 cannot be told apart from a
            // missing one.
            var row = (DbNcToolModel)nc;
            Assert.Null(row.ShankId);
            Assert.Null(row.OffsetId1);
            Assert.Null(row.OffsetId2);
            Assert.Equal((short?)6, row.OffsetId3);
        }

        [Fact]
        public void FamilyRowTurnsIntoApiAndControllerFormsWithItsTools()
        {
            var row = new DbNcFamilyModel { FamilyId = 3, Name = "Drill", CoolingByte = 0x05, MaxSpeed = 18000, NominalLife = 90, ReviveDelta = 4, DynamicCompensation = 2, Tools = new List<DbNcToolModel> { new DbNcToolModel { ToolId = 12 } } };

            var api = (DTONcFamilyModel)row;
            // Cooling is bit 0 and CoolingN is bit N, so 0x05 sets Cooling and Cooling2.
            Assert.Equal(new[] { true, false, true, false, false, false, false, false },
                new[] { api.Cooling, api.Cooling1, api.Cooling2, api.Cooling3, api.Cooling4, api.Cooling5, api.Cooling6, api.Cooling7 });
            // ChildTools is filled from the row's Tools.
            Assert.Equal(12, Assert.Single(api.ChildTools).Id);
            var back = (DbNcFamilyModel)api;
            Assert.Equal((3, "Drill", 5, 18000), (back.FamilyId, back.Name, back.CoolingByte, back.MaxSpeed));

            var nc = (NcFamilyModel)row;
            // NominalLife is an int on the controller model; the other controller fields are
            // narrower and are cast to int for the comparison.
            Assert.Equal((3, 5, 18000, 90, 4, 2), ((int)nc.FamilyId, (int)nc.CoolingByte, (int)nc.MaxSpeed, nc.NominalLife, (int)nc.ReviveDelta, (int)nc.DynamicCompensation));
            var fromNc = (DbNcFamilyModel)nc;
            Assert.Equal((3, 5, 18000), (fromNc.FamilyId, fromNc.CoolingByte, fromNc.MaxSpeed));
        }

        [Fact]
        public void EachCoolingFlagIsItsOwnBitBothWays()
        {
            for (int bit = 0; bit < 8; bit++)
            {
                var row = new DbNcFamilyModel { CoolingByte = (byte)(1 << bit) };
                var created = (DTONewNcFamilyModel)row;
                var flags = new[] { created.Cooling, created.Cooling1, created.Cooling2, created.Cooling3, created.Cooling4, created.Cooling5, created.Cooling6, created.Cooling7 };
                Assert.Equal(Enumerable.Range(0, 8).Select(i => i == bit), flags);
                // The byte must come back unchanged both through the new-family form and through
                // the full form.
                Assert.Equal(row.CoolingByte, ((DbNcFamilyModel)created).CoolingByte);
                Assert.Equal(row.CoolingByte, ((DbNcFamilyModel)(DTONcFamilyModel)row).CoolingByte);
            }
        }

        [Fact]
        public void FamilyWithoutToolsHasAnEmptyChildListAndANewFamilyHasNoId()
        {
            var row = new DbNcFamilyModel { FamilyId = 9, Name = "Mill" };

            // With Tools not set, the API form still gives an empty ChildTools list rather than
            // null.
            Assert.Empty(((DTONcFamilyModel)row).ChildTools);
            DTONewNcFamilyModel created = (DTONewNcFamilyModel)row;
            // The new-family form carries no id, so the row built from it has FamilyId 0.
            Assert.Equal(0, ((DbNcFamilyModel)created).FamilyId);
        }

        [Fact]
        public void ShankRowTurnsIntoApiAndControllerForms()
        {
            var row = new DbNcShankModel { ShankId = 2, Balluf = 77, MagazinePositionType = 1, MagazineId = 3, PositionId = 14, Tools = new List<DbNcToolModel> { new DbNcToolModel { ToolId = 8 } } };

            var api = (DTONcShankModel)row;
            // Balluf, magazine and position come across, and ChildsTools is filled from the row's
            // Tools.
            Assert.Equal((2, (ushort?)77, (byte?)3, (int?)14), (api.Id, api.Balluf, api.MagazineId, api.PositionId));
            Assert.Equal(8, Assert.Single(api.ChildsTools).Id);
            var back = (DbNcShankModel)api;
            // The rebuilt row keeps id, Balluf, magazine and position, and its OriginMagazineId is
            // null.
            Assert.Equal(((short)2, (int?)77, (byte?)3, (int?)14, (byte?)null), (back.ShankId, back.Balluf, back.MagazineId, back.PositionId, back.OriginMagazineId));

            var created = (DTONewNcShankModel)row;
            Assert.Equal((ushort?)77, created.Balluf);
            Assert.Equal(77, ((DbNcShankModel)created).Balluf);

            var nc = (NcShankModel)row;
            // The unset origin magazine and origin position become 0 for the controller.
            Assert.Equal((2, 77, 3, 14, 0, 0), ((int)nc.ShankId, (int)nc.Balluf, (int)nc.MagazineId, (int)nc.PositionId, (int)nc.OriginMagazineId, (int)nc.OriginPositionId));
            var fromNc = (DbNcShankModel)nc;
            Assert.Equal((77, (byte?)3, (int?)14), (fromNc.Balluf, fromNc.MagazineId, fromNc.PositionId));
            // Those 0s come back as null when the row is rebuilt from the controller form.
            Assert.Null(fromNc.OriginMagazineId);
            Assert.Null(fromNc.OriginPositionId);
        }

        [Fact]
        public void ShankRowWithoutBallufKeepsItNullAsANewShank()
        {
            var row = new DbNcShankModel { ShankId = 2, Balluf = null };

            // A null Balluf stays null in the new-shank form, ChildsTools is empty, and the
            // controller form gets 0.
            Assert.Null(((DTONewNcShankModel)row).Balluf);
            Assert.Empty(((DTONcShankModel)row).ChildsTools);
            Assert.Equal(0, ((NcShankModel)row).Balluf);
        }

        [Fact]
        public void ShankForTheControllerAlwaysHasIdZeroAndItsChildren()
        {
            var dto = new DTOShankModel { Id = 5, Name = "S1", LeftSize = 2, MagazinePositionType = 1, ChildsTools = new List<DTOShankChildModel> { new DTOShankChildModel { Id = 4, MultitoolId = 1, FamilyName = "Drill", ToolType = 3 } } };

            var shank = (ShankModel)dto;
            // The controller shank gets Id 0 even though the API model has Id 5; the other fields
            // are copied.
            Assert.Equal((0, "S1", 2, 1), (shank.Id, shank.Name, shank.LeftSize, shank.MagazinePositionType));
            var child = Assert.Single(shank.ChildsTools);
            Assert.Equal((4, 1, "Drill", 3), (child.Id, child.MultitoolId, child.FamilyName, child.ToolType));
            // Without child tools ChildsTools is null, unlike the empty lists the API family and
            // shank forms give.
            Assert.Null(((ShankModel)new DTOShankModel()).ChildsTools);
        }

        [Fact]
        public void MagazinePositionTurnsIntoApiAndControllerForms()
        {
            var row = new DbNcMagazinePositionModel { MagazineId = 2, PositionId = 40, Type = 3, Disabled = true };

            var api = (DTONcMagazinePositionModel)row;
            // All four fields, Disabled included, survive the trip to the API form and back.
            Assert.Equal((2, 40, 3, true), (api.MagazineId, api.PositionId, api.Type, api.Disabled));
            var back = (DbNcMagazinePositionModel)api;
            Assert.Equal((2, 40, 3, true), (back.MagazineId, back.PositionId, back.Type, back.Disabled));
            var nc = (NcMagazinePositionModel)row;
            Assert.Equal((2, 40, 3), ((int)nc.MagazineId, (int)nc.PositionId, (int)nc.Type));
        }

        [Fact]
        public void OnlyATdiSiemensToolCarriesItsEdges()
        {
            var edges = new List<EdgeModel> { new EdgeModel { Id = 1 } };
            var tdi = new DTOTDISiemensToolModel { FamilyName = "Saw", MaxSpeed = 3000, Rotation = (ROTATION)1, Gamma = 7, IsMeasured = true, EdgesData = edges };

            var withEdges = (SiemensToolModel)tdi;
            // The edge list is the same instance, not a copy.
            Assert.Same(edges, withEdges.EdgesData);
            Assert.Equal(("Saw", 3000.0, (ROTATION)1, 7, true), (withEdges.FamilyName, withEdges.MaxSpeed, withEdges.Rotation, withEdges.Gamma, withEdges.IsMeasured));

            // User-defined conversions are chosen by the static type, so casting through
            // DTOSiemensToolModel uses that type's conversion. That conversion leaves EdgesData
            // null but keeps the shared fields.
            var plain = (SiemensToolModel)(DTOSiemensToolModel)tdi;
            Assert.Null(plain.EdgesData);
            Assert.Equal(("Saw", 3000.0, (ROTATION)1, 7, true), (plain.FamilyName, plain.MaxSpeed, plain.Rotation, plain.Gamma, plain.IsMeasured));
        }

        [Fact]
        public void EdgeForTheControllerIsNewAndKeepsItsLives()
        {
            var parameters = new Dictionary<string, double> { ["wear"] = 0.2 };
            var edge = (EdgeModel)new DTOEdgeModel { NominalLife = 100, ResidualLife = 40, PreAlmLife = 10, EdgeAdditionalParams = parameters };

            // The edge gets Id 0, and its additional parameters are the same dictionary instance.
            Assert.Equal((0, 100.0, 40.0, 10.0), (edge.Id, edge.NominalLife, edge.ResidualLife, edge.PreAlmLife));
            Assert.Same(parameters, edge.EdgeAdditionalParams);
        }

        [Fact]
        public void ToolTableConfigurationIsBuiltFromTheControllerConfiguration()
        {
            var magazines = new List<int> { 1, 2 };
            // The model is expected to hold "DIAMETER" when the core configuration uses
            // Constants.DIAM_METRIC.
            var core = new ToolTableConfiguration
            {
                EdgesConfiguration = new EdgesConfiguration { EdgeConfiguration = new Dictionary<string, bool> { ["life"] = true }, EdgesAdditionalParamsConfiguration = new List<string> { "wear" } },
                FamilyOptionActive = true, LifeOption = true, RadiusMetricType = Constants.DIAM_METRIC,
                MaxTools = 200, MaxOffsets = 99, MaxToolsPerFamily = 5, Magazines = magazines, SiemensBallufOption = true,
            };

            var model = new ToolTableConfigurationModel(core);

            // The edge dictionaries and the magazine list are the same instances as in the core
            // configuration, so a later edit to one shows in the other.
            Assert.Same(core.EdgesConfiguration.EdgeConfiguration, model.EdgesConfiguration.EdgeConfiguration);
            Assert.Same(core.EdgesConfiguration.EdgesAdditionalParamsConfiguration, model.EdgesConfiguration.EdgesAdditionalParamsConfiguration);
            // The core edge configuration has no offset custom fields, and the model leaves
            // OffsetCustomFields null.
            Assert.Null(model.EdgesConfiguration.OffsetCustomFields);
            Assert.Equal((true, true, "DIAMETER", 200, 99, 5, true), (model.FamilyOptionActive, model.LifeOption, model.RadiusMetricType, model.MaxTools, model.MaxOffsets, model.MaxToolsPerFamily, model.SiemensBallufOption));
            Assert.Same(magazines, model.Magazines);
        }

        [Fact]
        public void ExportedToolTableSerialisesWithoutLoopOrNavigationMembers()
        {
            var position = new DbNcMagazinePositionModel { MagazineId = 1, PositionId = 4 };
            var family = new DbNcFamilyModel { FamilyId = 1, Name = "Drill" };
            var shank = new DbNcShankModel { ShankId = 2, MagazineId = 1, PositionId = 4, MagazinePosition = position };
            var tool = new DbNcToolModel { ToolId = 3, FamilyId = 1, ShankId = 2, Family = family, Shank = shank };
            // Family and shank share one Tools list, and the tool points back at both, so the rows
            // form reference loops. Json.NET's default settings throw on such a loop, so the
            // export has to leave those navigation members out.
            family.Tools = shank.Tools = new List<DbNcToolModel> { tool };
            var export = new DTOExportToolTableModel { Tools = family.Tools, Families = new List<DbNcFamilyModel> { family }, Shanks = new List<DbNcShankModel> { shank } };

            // Serialised with default settings, with no loop handling.
            var json = JObject.Parse(JsonConvert.SerializeObject(export));

            var toolJson = (JObject)json["Tools"][0];
            Assert.Equal(3, (int)toolJson["ToolId"]);
            // Family and Shank are left out of each tool, Tools out of families and shanks, and
            // MagazinePosition out of shanks, while plain columns such as PositionId stay.
            Assert.Null(toolJson["Family"]);
            Assert.Null(toolJson["Shank"]);
            Assert.Equal("Drill", (string)json["Families"][0]["Name"]);
            Assert.Null(json["Families"][0]["Tools"]);
            Assert.Equal(4, (int)json["Shanks"][0]["PositionId"]);
            Assert.Null(json["Shanks"][0]["Tools"]);
            Assert.Null(json["Shanks"][0]["MagazinePosition"]);
        }

        [Fact]
        public void MagazineEventsAreCopiedFromTheControllerAndDetectChanges()
        {
            var tool = new MagazineActionToolModel();
            var action = (DTOMagazineActionModel)new MagazineActionModel { Action = (MAGAZINE_ACTIONS)2, OriginMagazine = 1, OriginPosition = 5, DestinationMagazine = 2, DestinationPosition = 6, Tool = tool };
            Assert.Equal(((MAGAZINE_ACTIONS)2, 1, 5, 2, 6), (action.action, action.OriginMagazine, action.OriginPosition, action.DestinationMagazine, action.DestinationPosition));
            // Tool is the same instance as the controller's.
            Assert.Same(tool, action.Tool);
            // Origin, destination and Tool all differ here, yet the two are equal; a different
            // action does break equality.
            Assert.Equal(action, new DTOMagazineActionModel { action = (MAGAZINE_ACTIONS)2, OriginMagazine = 9 });
            Assert.NotEqual(action, new DTOMagazineActionModel { action = (MAGAZINE_ACTIONS)3 });

            var assisted = new AssistedToolingModel { Action = (ASSISTED_TOOLING_ACTION)1, IsActive = true, MagazineId = 1, PositionId = 2, ToolId = 3 };
            var endValue = new DTOAssistedToolingEndValueModel(assisted);
            Assert.Equal(endValue, new DTOAssistedToolingEndValueModel(assisted));
            // A second model built after IsActive changes must differ from the first one.
            assisted.IsActive = false;
            Assert.NotEqual(endValue, new DTOAssistedToolingEndValueModel(assisted));

            var movement = new MovementBetweenMagazinesModel { Action = (MAGAZINE_ACTIONS)1, OldMagazineId = 1, OldPositionId = 2, NewMagazineId = 3, NewPositionId = 4 };
            var moved = new DTOMovementBetweenMagazinesModel(movement);
            Assert.Equal(moved, new DTOMovementBetweenMagazinesModel(movement));
            // The same holds for a changed old position.
            movement.OldPositionId = 9;
            Assert.NotEqual(moved, new DTOMovementBetweenMagazinesModel(movement));
        }
    }
}
