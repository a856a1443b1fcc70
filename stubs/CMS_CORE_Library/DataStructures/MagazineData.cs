// Stand-in for the controller's core library: only the members Step.Model uses, as plain data.
namespace CMS_CORE_Library.Models.DataStructures
{
    public class AssistedToolingModel
    {
        public ASSISTED_TOOLING_ACTION Action { get; set; }
        public bool IsActive { get; set; }
        public ushort MagazineId { get; set; }
        public ushort PositionId { get; set; }
        public ushort ToolId { get; set; }
    }

    public class MovementBetweenMagazinesModel
    {
        public MAGAZINE_ACTIONS Action { get; set; }
        public ushort NewMagazineId { get; set; }
        public ushort NewPositionId { get; set; }
        public ushort OldMagazineId { get; set; }
        public ushort OldPositionId { get; set; }
    }

    public class MagazineActionModel
    {
        public MAGAZINE_ACTIONS Action { get; set; }
        public int OriginMagazine { get; set; }
        public int OriginPosition { get; set; }
        public int DestinationMagazine { get; set; }
        public int DestinationPosition { get; set; }
        public MagazineActionToolModel Tool { get; set; }
    }

    public class MagazineActionToolModel
    {
    }
}
