using System.ComponentModel.DataAnnotations;

namespace Step.Model.DTOModels.ToolModels
{
    /// <summary>
    /// Existing tool together with its family data. Only Name, a string, can actually fail
    /// [Required]; the byte, int and bool members always get a default value when they are missing
    /// from the JSON, so their attributes never reject a request. The class declares no conversion
    /// of its own; the DbNcToolModel operator it inherits from DTONcToolModel takes a
    /// DTONcToolModel, so Name, ToolType, the cooling flags, MaxLoad, the compensation settings,
    /// LifeType, NominalLife and ReviveDelta are dropped from the record it builds. No range check
    /// is made on the percentage fields, so values above 100 pass through unchanged. Code that
    /// needs these family values must read them from this object before the cast, because the
    /// resulting record has no place for them.
    /// </summary>
    public class DTONcToolWithFamilyModel : DTONcToolModel
    {
        #region Family attributes

        /// <summary>
        /// Family's name
        /// </summary>
        [Required]
        public string Name { get; set; }

        /// <summary>
        /// Tool's type
        /// <para>See CMS_CORE_Library.Models.DataStructures.NewNcMagazinesAndLoaderModel.TOOL_TYPE</para>
        /// </summary>
        [Required]
        public byte ToolType { get; set; }

        /// <summary>
        /// Amount of coding on the tools right side
        /// </summary>
        [Required]
        public byte RightSize { get; set; }

        /// <summary>
        /// Amount of coding on the tools left side
        /// </summary>
        [Required]
        public byte LeftSize { get; set; }

        /// <summary>
        /// TCP table starting from 1
        /// <para>0=ANGLE TABLE CUTTER NOT USED.</para>
        /// </summary>
        [Required]
        public byte TcpTable { get; set; }

        /// <summary>
        /// Angle of inclination of the tool
        /// </summary>
        [Required]
        public byte Gamma { get; set; }

        /// <summary>
        /// Rotation's type
        /// <para>See CMS_CORE_Library.Models.DataStructures.NewNcMagazinesAndLoaderModel.TOOL_ROTATION</para>
        /// </summary>
        [Required]
        public byte RotationType { get; set; }

        /// <summary>
        /// If cutter can be cooled
        /// </summary>
        [Required]
        public bool Cooling { get; set; }

        /// <summary>
        /// If cutter use cooling edge 1
        /// </summary>
        [Required]
        public bool Cooling1 { get; set; }

        /// <summary>
        /// If cutter use cooling edge 2
        /// </summary>
        [Required]
        public bool Cooling2 { get; set; }

        /// <summary>
        /// If cutter use cooling edge 3
        /// </summary>
        [Required]
        public bool Cooling3 { get; set; }

        /// <summary>
        /// If cutter use cooling edge 4
        /// </summary>
        [Required]
        public bool Cooling4 { get; set; }

        /// <summary>
        /// If cutter use cooling edge 5
        /// </summary>
        [Required]
        public bool Cooling5 { get; set; }

        /// <summary>
        /// If cutter use cooling edge 6
        /// </summary>
        [Required]
        public bool Cooling6 { get; set; }

        /// <summary>
        /// If cutter use cooling edge 7
        /// </summary>
        [Required]
        public bool Cooling7 { get; set; }

        /// <summary>
        /// Max speed for the tool
        /// </summary>
        [Required]
        public int MaxSpeed { get; set; }

        /// <summary>
        /// Max load for the tool
        /// <para>0=Not checked, 10,…,100=Check Maximum load if different than 0, %. Loads lower than 10 should be managed with package.</para>
        /// </summary>
        [Required]
        public byte MaxLoad { get; set; }

        /// <summary>
        /// Minimum percentage of foreseen life to be used in loading (autoload)
        /// <para>Used only for autoload</para>>
        /// </summary>
        [Required]
        public byte MinLoadPctAutoload { get; set; }

        /// <summary>
        /// Maximum percentage of foreseen life to be used in loading (autoload)
        /// <para>Used only for punctual tools</para>
        /// </summary>
        [Required]
        public byte MaxLoadPctAutoload { get; set; }

        /// <summary>
        /// Dynamic compensation during programming
        /// <para>0=Do not modify. 1=Modify. 2=Automatic replacement</para>
        /// </summary>
        [Required]
        public byte DynamicCompensation { get; set; }

        /// <summary>
        /// Minimum percentage of life to begin dynamic compensation of workpiece
        /// </summary>
        [Required]
        public byte MinLoadDynamicCompensation { get; set; }

        /// <summary>
        /// Maximum percentage of life allowed to accomplish dynamic compensation of workpiece
        /// </summary>
        [Required]
        public byte MaxLoadDynamicCompensation { get; set; }

        /// <summary>
        /// Type of life usage
        /// <para>See CMS_CORE_Library.NewNcMagazinesAndLoaderModel.LIFE_TYPE</para>
        /// </summary>
        [Required]
        public byte LifeType { get; set; }

        /// <summary>
        /// Nominal life of the tool
        /// <para>Accorging to the LifeType it could be usage in seconds (LifeType=6), number of pieces (LifeType=7), number of dynamic compensations (ten thousandths) (LifeType = 17), micros (LifeType = 100+).Nominal life.</para>
        /// </summary>
        [Required]
        public int NominalLife { get; set; }

        /// <summary>
        /// Life increment during revivification
        /// <para>Same units than the LifeType</para>
        /// </summary>
        [Required]
        public int ReviveDelta { get; set; }

        #endregion
    }
}
