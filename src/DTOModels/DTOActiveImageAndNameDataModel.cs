/*
 * A plain holder that pairs an image string with a name and has no behaviour of its own.
 */
namespace Step.Model.DTOModels
{
    public class DTOActiveImageAndNameDataModel
    {
        public string Image { get; set; }
        public string Name { get; set; }
    }
}
