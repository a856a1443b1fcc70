using Step.Model.DatabaseModels;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Step.Model.DTOModels.ToolModels
{
    /// <summary>
    /// Model class for a shank used in NC with its ID
    /// </summary>
    public class DTONcShankModel : DTONewNcShankModel
    {
        /// <summary>
        /// ShankId from database
        /// </summary>
        public short Id { get; set; }

        #region MagazinePositionType = MAGAZINE_POSITION_NEW_NC o MAGAZINE_POSITION_OLD_NC

        /// <summary>
        /// Only used if MagazinePositionType = MAGAZINE_POSITION_OLD_NC o NEW_NC
        /// </summary>
        [Range(1, 255)]
        public byte? MagazineId { get; set; }

        /// <summary>
        /// Only used if MagazinePositionType = MAGAZINE_POSITION_OLD_NC o NEW_NC
        /// </summary>
        [Range(1, 65535)]
        public int? PositionId { get; set; }


        /// <summary>
        /// Only used if MagazinePositionType = MAGAZINE_POSITION_OLD_NC o NEW_NC
        /// </summary>
        [Range(1, 255)]
        public byte? OriginMagazineId { get; set; }

        /// <summary>
        /// Only used if MagazinePositionType = MAGAZINE_POSITION_OLD_NC o NEW_NC
        /// </summary>
        [Range(1, 65535)]
        public int? OriginPositionId { get; set; }

        #endregion

        #region MagazinePositionType = MAGAZINE_POSITION_NEW_NC

        /// <summary>
        /// Only used if MagazinePositionType = MAGAZINE_POSITION_NEW_NC
        /// </summary>
        public int MaxLeft { get; set; }

        /// <summary>
        /// Only used if MagazinePositionType = MAGAZINE_POSITION_NEW_NC
        /// </summary>
        public int MaxRight { get; set; }

        #endregion

        /// <summary>
        /// List of all shank's childs tools
        /// </summary>
        public List<DTONcToolModel> ChildsTools { get; set; }

        #region Conversions

        /// <summary>
        /// Converr database model to API model
        /// </summary>
        /// <param name="obj">Database model</param>
        public static explicit operator DTONcShankModel(DbNcShankModel obj)
        {
            // A null Tools collection yields an empty ChildsTools list rather than null, so
            // callers can enumerate it without a check.
            List<DTONcToolModel> tools = new List<DTONcToolModel>();
            if (obj.Tools != null)
                foreach (DbNcToolModel item in obj.Tools)
                    tools.Add((DTONcToolModel)item);

            // MaxLeft and MaxRight are not read from the database record, so they stay 0 after
            // this conversion.
            return new DTONcShankModel()
            {
                Id = obj.ShankId,
                Balluf = (ushort?)obj.Balluf,
                MagazinePositionType = obj.MagazinePositionType,
                MagazineId = obj.MagazineId,
                PositionId = obj.PositionId,
                OriginMagazineId = obj.OriginMagazineId,
                OriginPositionId = obj.OriginPositionId,
                ChildsTools = tools
            };
        }

        /// <summary>
        /// Convert API model to database model
        /// </summary>
        /// <param name="obj">API model</param>
        public static explicit operator DbNcShankModel(DTONcShankModel obj)
        {
            // ChildsTools, MaxLeft and MaxRight are not copied back; the database record is built
            // without any child tools.
            return new DbNcShankModel()
            {
                ShankId = obj.Id,
                Balluf = obj.Balluf,
                MagazinePositionType = obj.MagazinePositionType,
                MagazineId = obj.MagazineId,
                PositionId = obj.PositionId,
                OriginMagazineId = obj.OriginMagazineId,
                OriginPositionId = obj.OriginPositionId
            };
        }

        #endregion
    }
}
