/*
 * Starts the module application, sets the UI culture from args[0], then prints the text stored
 * under the key args[1].
 */
using System.Globalization;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp;
using ZENVELIX.SahabConfigSvc;
using ZENVELIX.SahabConfigSvc.Localization;

using var application = AbpApplicationFactory.Create<SahabConfigSvcDomainSharedModule>();
application.Initialize();
CultureInfo.CurrentUICulture = new CultureInfo(args[0]);
// The slice args[2..] supplies the values for the {0}, {1} placeholders.
Console.WriteLine(application.ServiceProvider.GetRequiredService<IStringLocalizer<SahabConfigSvcResource>>()[args[1], args[2..]]);
