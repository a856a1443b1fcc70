/*
 * Two import outcomes, OK and EXIST; OK is the default value, 0.
 */
namespace Step.Model.DTOModels.ToolModels
{
    public enum IMPORT_STATUS
    {
        OK, EXIST
    }
}
