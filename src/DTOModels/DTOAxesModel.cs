/*
 * Holds axis positions as name-to-value maps, one map per kind of position, and defines equality
 * with a tolerance so that tiny numeric drift between readings does not count as a change. Equals
 * checks the maps in a fixed order and stops at the first that differs, and CheckAxesDictionaries
 * does the work for each map using Constants.EPSILON.
 */
using System;
using System.Collections.Generic;
using CMS_CORE_Library.Models.DataStructures;

namespace Step.Model.DTOModels {
    public class DTOAxesModel {
        public Dictionary<string, double> interpolated;
        public Dictionary<string, double> machine;
        public Dictionary<string, double> programmePos;
        public Dictionary<string, double> toGo;
        public Dictionary<string, double> followingErr;

        /// <summary>
        /// Two fresh instances compare equal, because each empty map matches its counterpart.
        /// </summary>
        public DTOAxesModel() {
            this.interpolated = new Dictionary<string, double>();
            this.machine = new Dictionary<string, double>();
            this.programmePos = new Dictionary<string, double>();
            this.toGo = new Dictionary<string, double>();
        }

        public override bool Equals(object obj) {
            if (!(obj is DTOAxesModel other)) return false;
            if (!this.CheckAxesDictionaries(this.interpolated, other.interpolated))
                return false;
            if (!this.CheckAxesDictionaries(this.machine, other.machine))
                return false;
            if (!this.CheckAxesDictionaries(this.programmePos, other.programmePos))
                return false;
            if (!this.CheckAxesDictionaries(this.toGo, other.toGo))
                return false;
            return true;
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }
        /// <summary>
        /// Two maps match when both are null, or when they have the same keys and every value pair
        /// differs by less than EPSILON after rounding to three decimals. For example, 10.0 against
        /// 10.0004 gives about 0.0004, which rounds to 0.000 and passes, while 10.0 against 10.002
        /// rounds to 0.002 and fails.
        /// </summary>
        private bool CheckAxesDictionaries(IDictionary<string, double> x, IDictionary<string, double> y) {
            if (y == null) return x == null;
            if (x == null) return false;
            // Equal counts plus every x key being found in y mean the two key sets are identical.
            if (x.Count != y.Count) return false;
            foreach (var key in x.Keys) {
                if (!y.ContainsKey(key))
                    return false;
            }

            // Every key of x is known to be in y at this point, so the lookup y[key] always finds
            // it.
            foreach (var key in x.Keys) {
                var diff = Math.Abs(y[key] - x[key]);
                if (Math.Round(diff, 3) >= Constants.EPSILON)
                    return false;
            }

            return true;
        }
        /// <summary>
        /// Inside DTOAxesModel, the name AxisModel refers to this nested struct rather than to the
        /// library's AxisModel, which DTOAxisNameModel extends.
        /// </summary>
        public struct AxisModel {
            public string name;
            public double value;
        }
    }
}
