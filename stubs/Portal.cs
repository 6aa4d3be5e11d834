// Stands in for the portal that hosts this module and for its libraries.
using System.Text.Json;
using GALREVAN.PortalMng.Business;
using GALREVAN.PortalModules.DateTimeNow.Components;
using GALREVAN.PortalMVC.Configs;
using GALREVAN.PortalMVC.Models;
using Mapster;
using Microsoft.AspNetCore.Mvc;
using Weikio.PluginFramework.Abstractions;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddControllersWithViews();
builder.Services.AddSingleton<IPluginCatalog, PluginCatalog>();
builder.Services.AddSingleton<IPortalSettingService, PortalSettingService>();
builder.Services.AddSingleton<TenantSetting>();
var app = builder.Build();
app.UseRequestLocalization("en-US", "fr-FR");
app.MapDefaultControllerRoute();
app.Run();

public class HomeController : Controller
{
    public IActionResult Index(string moduleViewModel = "{}")
    {
        return ViewComponent(typeof(DateTimeViewComponent), new { moduleViewModel });
    }
}

namespace Weikio.PluginFramework.Abstractions
{
    /// <summary>
    /// This interface declares no members, unlike the IPluginCatalog of the Weikio plugin
    /// framework, which declares members for initializing the catalog and getting its plugins.
    /// </summary>
    public interface IPluginCatalog
    {
    }

    public class PluginCatalog : IPluginCatalog
    {
    }
}

namespace GALREVAN.PortalMng.Business
{
    public interface IPortalSettingService
    {
    }

    public class PortalSettingService : IPortalSettingService
    {
    }
}

namespace GALREVAN.PortalMVC.Configs
{
    public class TenantSetting
    {
    }
}

namespace GALREVAN.PortalMVC.Models
{
    public class ModuleViewModel
    {
    }
}

namespace GALREVAN.PortalMVC.Chatbots.Domains
{
}

namespace GALREVAN.PortalModules.Base.Extensions
{
}

namespace GALREVAN.Framework.Common
{
    public static class AutoMapperUtils
    {
        public static TDestination AutoMap<TSource, TDestination>(TSource source)
        {
            return source.Adapt<TDestination>();
        }
    }
}

namespace GALREVAN.PortalModules.Base.Business
{
    public abstract class BaseModuleComponent : ViewComponent
    {
        protected BaseModuleComponent(IServiceProvider serviceProvider, IPluginCatalog pluginCatalog,
            IPortalSettingService portalSettingService, TenantSetting tenantSetting)
        {
        }

        public abstract Task<IViewComponentResult> InvokeAsync(string moduleViewModel);

        // Reads the shared settings from their JSON form.
        protected Task<ModuleViewModel> Process(string moduleViewModel)
        {
            return Task.FromResult(JsonSerializer.Deserialize<ModuleViewModel>(moduleViewModel));
        }

        protected string GetViewPath<TViewModel>(TViewModel viewModel, string moduleName, string viewName)
        {
            return $"~/Views/{moduleName}/{viewName}";
        }
    }
}
