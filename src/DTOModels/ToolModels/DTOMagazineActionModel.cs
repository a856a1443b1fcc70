/*
 * Presents a magazine action with its origin, destination and tool, built from the library's
 * MagazineActionModel.
 */
using System;
using CMS_CORE_Library.Models;
using CMS_CORE_Library.Models.DataStructures;
using Newtonsoft.Json;

namespace Step.Model.DTOModels.ToolModels
{
    public class DTOMagazineActionModel
    {
        public MAGAZINE_ACTIONS action;

        public int OriginMagazine;

        public int OriginPosition;

        public int DestinationMagazine;

        public int DestinationPosition;

        public MagazineActionToolModel Tool;

        /// <summary>
        /// Copies the action, both magazine and position pairs, and Tool one to one. A null source
        /// throws on the first read.
        /// </summary>
        public static explicit operator DTOMagazineActionModel(MagazineActionModel magazineStatus)
        {
            return new DTOMagazineActionModel()
            {
                action = magazineStatus.Action,
                OriginMagazine = magazineStatus.OriginMagazine,
                OriginPosition = magazineStatus.OriginPosition,
                DestinationMagazine = magazineStatus.DestinationMagazine,
                DestinationPosition = magazineStatus.DestinationPosition,
                Tool = magazineStatus.Tool
            };
        }

        /// <summary>
        /// Only the action takes part, so two actions of the same kind but with different origins,
        /// destinations or tools compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            DTOMagazineActionModel item = obj as DTOMagazineActionModel;
            if (item == null)
                return false;

            if (item.action != this.action)
                return false;

            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
