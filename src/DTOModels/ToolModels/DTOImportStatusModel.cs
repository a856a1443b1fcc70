/*
 * Reports an id together with a status string and a type string.
 */
namespace Step.Model.DTOModels.ToolModels
{
    public class DTOImportStatusModel
    {
        public int Id { get; set; }
        public string Status { get; set; }
        public string Type { get; set; }
    }
}
