/*
 * Module view model that adds a preformatted timestamp string to the base module data.
 */
using GALREVAN.PortalMVC.Models;

namespace GALREVAN.PortalModules.DateTimeNow.Models
{
    public class DateTimeNowViewModel : ModuleViewModel
    {
        public string DateTimeNowInString { get; set; }
    }
}
