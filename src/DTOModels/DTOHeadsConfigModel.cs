/*
 * The static configuration of one head: its numeric id, name, type string and whether it is fixed.
 */
namespace Step.Model.DTOModels
{
    public class DTOHeadsConfigModel
    {
        public int Id;
        public string Name;
        public string Type;
        public bool FixedHead;

    }
}
