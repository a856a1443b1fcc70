/*
 * Contact details (name, company, email, phone, web site) with a flag for whether they are shown.
 */
namespace Step.Model.ConfigModels
{
    public class ContactModel
    {
        public bool Visible { get; set; }
        public string Name { get; set; }
        public string Company { get; set; }
        public string Email { get; set; }
        public string PhoneNumber { get; set; }
        public string WebSite { get; set; }
    }
}
