// Stand-in for the controller's core library: Step.Model names these enums but none of their
// values, so they declare none.
namespace CMS_CORE_Library.Models.DataStructures
{
    public enum ROTATION
    {
    }

    public enum QUEUE_STATUS
    {
    }

    public enum SIEMENS_LIFE_TYPE
    {
    }

    public enum ASSISTED_TOOLING_ACTION
    {
    }

    public enum MAGAZINE_ACTIONS
    {
    }
}
