/*
 * A plain holder for an error's title, its message text and its Constants.ERROR_LEVEL severity.
 */
using CMS_CORE_Library.Models.DataStructures;

namespace Step.Model
{
    public class ErrorMessageModel
    {
        public string Title { get; set; }
        public string Message { get; set; }
        public Constants.ERROR_LEVEL ErrorLevel { get; set; }
    }
}
