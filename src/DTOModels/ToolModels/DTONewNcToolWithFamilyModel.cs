using System.ComponentModel.DataAnnotations;

namespace Step.Model.DTOModels.ToolModels
{
    /// <summary>
    /// New tool together with its family data. Unlike DTONcToolWithFamilyModel, no member here
    /// carries [Required], so Name may be missing or null. The class declares no conversion of its
    /// own; the DbNcToolModel operator it inherits from DTONewNcToolModel takes a
    /// DTONewNcToolModel, so Name, ToolType, the cooling flags, the life settings and every other
    /// family field added here are not carried into the database record. The byte values for
    /// percentages and modes are limited to 0 to 255, and nothing in this class checks them against
    /// the ranges given in the property comments. Any value that must reach the database or
    /// controller has to be handled by whatever code reads these family fields directly.
    /// </summary>
    public class DTONewNcToolWithFamilyModel : DTONewNcToolModel
    {
        #region Family attributes

        /// <summary>
        /// Family's name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Tool's type
        /// <para>See CMS_CORE_Library.Models.DataStructures.NewNcMagazinesAndLoaderModel.TOOL_TYPE</para>
        /// </summary>
        public byte ToolType { get; set; }

        /// <summary>
        /// Amount of coding on the tools right side
        /// </summary>
        public byte RightSize { get; set; }

        /// <summary>
        /// Amount of coding on the tools left side
        /// </summary>
        public byte LeftSize { get; set; }

        /// <summary>
        /// TCP table starting from 1
        /// <para>0=ANGLE TABLE CUTTER NOT USED.</para>
        /// </summary>
        public byte TcpTable { get; set; }

        /// <summary>
        /// Angle of inclination of the tool
        /// </summary>
        public byte Gamma { get; set; }

        /// <summary>
        /// Rotation's type
        /// <para>See CMS_CORE_Library.Models.DataStructures.NewNcMagazinesAndLoaderModel.TOOL_ROTATION</para>
        /// </summary>
        public byte RotationType { get; set; }

        /// <summary>
        /// If cutter can be cooled
        /// </summary>
        public bool Cooling { get; set; }

        /// <summary>
        /// If cutter use cooling edge 1
        /// </summary>
        public bool Cooling1 { get; set; }

        /// <summary>
        /// If cutter use cooling edge 2
        /// </summary>
        public bool Cooling2 { get; set; }

        /// <summary>
        /// If cutter use cooling edge 3
        /// </summary>
        public bool Cooling3 { get; set; }

        /// <summary>
        /// If cutter use cooling edge 4
        /// </summary>
        public bool Cooling4 { get; set; }

        /// <summary>
        /// If cutter use cooling edge 5
        /// </summary>
        public bool Cooling5 { get; set; }

        /// <summary>
        /// If cutter use cooling edge 6
        /// </summary>
        public bool Cooling6 { get; set; }

        /// <summary>
        /// If cutter use cooling edge 7
        /// </summary>
        public bool Cooling7 { get; set; }

        /// <summary>
        /// Max speed for the tool
        /// </summary>
        public int MaxSpeed { get; set; }

        /// <summary>
        /// Max load for the tool
        /// <para>0=Not checked, 10,…,100=Check Maximum load if different than 0, %. Loads lower than 10 should be managed with package.</para>
        /// </summary>
        public byte MaxLoad { get; set; }

        /// <summary>
        /// Minimum percentage of foreseen life to be used in loading (autoload)
        /// <para>Used only for autoload</para>>
        /// </summary>
        public byte MinLoadPctAutoload { get; set; }

        /// <summary>
        /// Maximum percentage of foreseen life to be used in loading (autoload)
        /// <para>Used only for punctual tools</para>
        /// </summary>
        public byte MaxLoadPctAutoload { get; set; }

        /// <summary>
        /// Dynamic compensation during programming
        /// <para>0=Do not modify. 1=Modify. 2=Automatic replacement</para>
        /// </summary>
        public byte DynamicCompensation { get; set; }

        /// <summary>
        /// Minimum percentage of life to begin dynamic compensation of workpiece
        /// </summary>
        public byte MinLoadDynamicCompensation { get; set; }

        /// <summary>
        /// Maximum percentage of life allowed to accomplish dynamic compensation of workpiece
        /// </summary>
        public byte MaxLoadDynamicCompensation { get; set; }

        /// <summary>
        /// Type of life usage
        /// <para>See CMS_CORE_Library.NewNcMagazinesAndLoaderModel.LIFE_TYPE</para>
        /// </summary>
        public byte LifeType { get; set; }

        /// <summary>
        /// Nominal life of the tool
        /// <para>Accorging to the LifeType it could be usage in seconds (LifeType=6), number of pieces (LifeType=7), number of dynamic compensations (ten thousandths) (LifeType = 17), micros (LifeType = 100+).Nominal life.</para>
        /// </summary>
        public int NominalLife { get; set; }

        /// <summary>
        /// Life increment during revivification
        /// <para>Same units than the LifeType</para>
        /// </summary>
        public int ReviveDelta { get; set; }

        #endregion
    }
}
