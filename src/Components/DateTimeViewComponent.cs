/*
 * Renders a module view that shows the current date and time. InvokeAsync runs the incoming module
 * data through the base Process call and maps the result onto the date-time view model. It then
 * fills in the formatted timestamp, resolves the module's view path and returns that view.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;

using Microsoft.AspNetCore.Mvc;
using GALREVAN.Framework.Common;
using GALREVAN.PortalModules.Base.Business;
using GALREVAN.PortalModules.DateTimeNow.Models;
using GALREVAN.PortalMng.Business;
using GALREVAN.PortalMVC.Chatbots.Domains;
using GALREVAN.PortalMVC.Configs;
using GALREVAN.PortalMVC.Models;
using GALREVAN.PortalModules.Base.Extensions;

using Weikio.PluginFramework.Abstractions;

namespace GALREVAN.PortalModules.DateTimeNow.Components
{
    public class DateTimeViewComponent : BaseModuleComponent
    {
        public DateTimeViewComponent(IServiceProvider serviceProvider,
            IPluginCatalog pluginCatalog,
            IPortalSettingService portalSettingService,
            TenantSetting tenantSetting)
        : base(serviceProvider, pluginCatalog, portalSettingService, tenantSetting)
        {
        }

        public override async Task<IViewComponentResult> InvokeAsync(string moduleViewModel)
        {
            DateTimeNowViewModel viewModel = AutoMapperUtils.AutoMap<ModuleViewModel, DateTimeNowViewModel>(await Process(moduleViewModel));
            CultureInfo culture =  CultureInfo.CurrentCulture;
            // Uses the server's local clock and the current thread culture, so day and month names
            // follow that culture while the layout stays fixed, with a 24-hour clock from HH.
            viewModel.DateTimeNowInString = DateTime.Now.ToString("dddd, dd MMMM yyyy HH:mm:ss", culture);

            string viewpath = GetViewPath<DateTimeNowViewModel>(viewModel, "DateTimeNow", "DateTimeNow.cshtml");
            return View(viewpath, viewModel);
        }
    }
}
