/*
 * Checks the data-annotation rules on alarm, maintenance and tool request models by running the
 * standard DataAnnotations validator over sample objects. Each test changes one value, passes the
 * request through Refused, and asserts either no failures or exactly the listed member, which pins
 * down each rule's boundary.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Step.Model.DTOModels.AlarmModels;
using Step.Model.DTOModels.MaintenanceModels;
using Step.Model.DTOModels.ToolModels;
using Xunit;

namespace Step.Model.Tests
{
    public class ValidationTests
    {
        /// <summary>
        /// Returns the member name of every failed rule in the validator's order, or an empty array
        /// when the object passes.
        /// </summary>
        static string[] Refused(object request)
        {
            var results = new List<ValidationResult>();
            // validateAllProperties must be true, or the validator checks only Required attributes
            // and range rules such as those on Page or Interval go unreported.
            Validator.TryValidateObject(request, new ValidationContext(request), results, validateAllProperties: true);
            return results.SelectMany(r => r.MemberNames).ToArray();
        }

        /// <summary>
        /// Every other field gets a passing value, so only Page decides the outcome.
        /// </summary>
        static DTOAlarmsFilterModel Filter(int page) => new DTOAlarmsFilterModel
        {
            Page = page, PageSize = 20, Sources = new List<Constants.ALARM_SOURCE>(), StartDate = DateTime.Today, EndDate = DateTime.Today, UserIds = new List<int?>(),
        };

        [Fact]
        public void RequestsAreCheckedAsAWebFrameworkDoes()
        {
            Assert.Empty(Refused(Filter(0)));
            // Zero passes and -1 fails, so the lowest accepted page is 0.
            Assert.Equal(new[] { "Page" }, Refused(Filter(-1)));
            // A null Sources is refused, while the default PageSize and EndDate pass.
            Assert.Equal(new[] { "Sources" }, Refused(new DTOAlarmsFilterModel { StartDate = DateTime.Today, UserIds = new List<int?>() }));
        }

        [Fact]
        public void MaintenanceNeedsATitleAndNoNegativeInterval()
        {
            Assert.Empty(Refused(new DTONewMaintenanceModel { Title = "Oil", Interval = null }));
            Assert.Equal(new[] { "Title" }, Refused(new DTONewMaintenanceModel { Interval = 10 }));
            Assert.Equal(new[] { "Interval" }, Refused(new DTONewMaintenanceModel { Title = "Oil", Interval = -1 }));
            Assert.Equal(new[] { "Interval" }, Refused(new DTOUpdateMaintenanceModel { Title = "Oil", Interval = -1 }));
        }

        [Fact]
        public void ShankNeedsABallufAndMagazineIdsFromOne()
        {
            Assert.Empty(Refused(new DTONcShankModel { Balluf = 3, MagazineId = 1, PositionId = 65535 }));
            Assert.Equal(new[] { "MagazineId" }, Refused(new DTONcShankModel { Balluf = 3, MagazineId = 0 }));
            // 65535 passes and 65536 fails, fixing PositionId's upper bound.
            Assert.Equal(new[] { "PositionId" }, Refused(new DTONcShankModel { Balluf = 3, PositionId = 65536 }));
            Assert.Equal(new[] { "Balluf" }, Refused(new DTONewNcShankModel()));
        }

        [Fact]
        public void NotesAndNamedItemsNeedTheirText()
        {
            Assert.Equal(new[] { "Message" }, Refused(new DTONewAlarmNoteModel()));
            // An empty string fails like a missing one, since Required rejects empty strings by
            // default.
            Assert.Equal(new[] { "Message" }, Refused(new DTONewMaintenanceNoteModel { Message = "" }));
            Assert.Empty(Refused(new DTONewMaintenanceNoteModel { Message = "oiled" }));
            // The existing-tool model demands Name, yet the new-tool model passes with every field
            // at its default.
            Assert.Equal(new[] { "Name" }, Refused(new DTONcToolWithFamilyModel()));
            Assert.Empty(Refused(new DTONewNcToolWithFamilyModel()));
        }
    }
}
