// Stand-in for the controller's core library: only the members Step.Model uses, as plain data.
using System.Collections.Generic;
using CMS_CORE_Library.Models.DataStructures;

namespace CMS_CORE_Library.Models
{
    public class OffsetModel
    {
        public double RealLength { get; set; }
        public double RealRadius { get; set; }
    }

    public class EdgeModel
    {
        public int Id { get; set; }
        public double NominalLife { get; set; }
        public double ResidualLife { get; set; }
        public double PreAlmLife { get; set; }
        public Dictionary<string, double> EdgeAdditionalParams { get; set; }
    }

    public class ShankModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public bool IsEnabled { get; set; }
        public bool IsInhibited { get; set; }
        public bool InChangeTool { get; set; }
        public bool InFixedPlace { get; set; }
        public bool InUse { get; set; }
        public int LeftSize { get; set; }
        public int RightSize { get; set; }
        public int MagazinePositionType { get; set; }
        public List<ShankChildModel> ChildsTools { get; set; }
    }

    public class ShankChildModel
    {
        public int Id { get; set; }
        public string FamilyName { get; set; }
        public int MultitoolId { get; set; }
        public int ToolType { get; set; }
    }

    public class SiemensToolModel
    {
        public List<EdgeModel> EdgesData { get; set; }
        public int MagazinePositionType { get; set; }
        public int ToolType { get; set; }
        public SIEMENS_LIFE_TYPE LifeType { get; set; }
        public string FamilyName { get; set; }
        public double MaxSpeed { get; set; }
        public bool IsEnabled { get; set; }
        public bool IsActive { get; set; }
        public bool IsInhibited { get; set; }
        public bool IsInUse { get; set; }
        public bool IsMeasured { get; set; }
        public bool InChangeTool { get; set; }
        public bool InFixedPlace { get; set; }
        public bool PreAlarm { get; set; }
        public bool Cooling1 { get; set; }
        public bool Cooling2 { get; set; }
        public int LeftSize { get; set; }
        public int RightSize { get; set; }
        public ROTATION Rotation { get; set; }
        public int Load { get; set; }
        public int Gamma { get; set; }
        public int MaxLoadPctAutoload { get; set; }
        public int MinLoadPctAutoload { get; set; }
        public int ToolTypeCode { get; set; }
    }

    /// <summary>
    /// Tool as the controller stores it; 0 stands for a missing shank or offset.
    /// </summary>
    public class NcToolModel
    {
        public short ToolId { get; set; }
        public short FamilyId { get; set; }
        public short OffsetLength { get; set; }
        public ushort ResidualLife { get; set; }
        public byte Status { get; set; }
        public ushort ResidualRevive { get; set; }
        public short ShankId { get; set; }
        public ushort OffsetId1 { get; set; }
        public ushort OffsetId2 { get; set; }
        public ushort OffsetId3 { get; set; }
    }

    public class NcFamilyModel
    {
        public ushort FamilyId { get; set; }
        public byte ToolType { get; set; }
        public byte RightSize { get; set; }
        public byte LeftSize { get; set; }
        public byte TcpTable { get; set; }
        public byte Gamma { get; set; }
        public byte CoolingByte { get; set; }
        public byte RotationType { get; set; }
        public byte MaxLoad { get; set; }
        public ushort MaxSpeed { get; set; }
        public byte MinLoadPctAutoload { get; set; }
        public byte MaxLoadPctAutoload { get; set; }
        public byte MinLoadDynamicCompensation { get; set; }
        public byte MaxLoadDynamicCompensation { get; set; }
        public ushort DynamicCompensation { get; set; }
        public byte LifeType { get; set; }
        public int NominalLife { get; set; }
        public ushort ReviveDelta { get; set; }
    }

    /// <summary>
    /// Shank as the controller stores it; 0 stands for a missing value.
    /// </summary>
    public class NcShankModel
    {
        public ushort ShankId { get; set; }
        public ushort Balluf { get; set; }
        public byte MagazineId { get; set; }
        public ushort PositionId { get; set; }
        public byte MagazinePositionType { get; set; }
        public byte OriginMagazineId { get; set; }
        public ushort OriginPositionId { get; set; }
    }

    public class NcMagazinePositionModel
    {
        public byte MagazineId { get; set; }
        public ushort PositionId { get; set; }
        public byte Type { get; set; }
    }
}
