/*
 * Checks two things. First, a separation-reason category deserializes with each reason's texts
 * keyed by culture. Second, the module-configured localizer resolves texts through culture and
 * base-resource fallback, and it maps the exception code namespace to the resource.
 */
using System.Globalization;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.Localization.ExceptionHandling;
using Xunit;
using ZENVELIX.SahabConfigSvc.Localization;
using ZENVELIX.SahabConfigSvc.SeparationReasonCategoryMaster;

namespace ZENVELIX.SahabConfigSvc;

public class DomainSharedTests
{
    [Fact]
    public void CategoryKeepsEachReasonTextUnderItsCulture()
    {
        // The second reason has only an en entry, so only the first reason is checked for fr.
        var category = JsonSerializer.Deserialize<SeparationReasonCategoryObj>(
            """{ "SeparationReason": [ { "Reason": { "en": "Moved", "fr": "Déménagé" } }, { "Reason": { "en": "Retired" } } ] }""")!;

        Assert.Equal(["Moved", "Retired"], category.SeparationReason!.Select(reason => reason.Reason!["en"]));
        Assert.Equal("Déménagé", category.SeparationReason!.First().Reason!["fr"]);
    }

    [Fact]
    public void ResourceFallsBackToDefaultCultureAndBaseResource()
    {
        using var application = AbpApplicationFactory.Create<SahabConfigSvcDomainSharedModule>();
        application.Initialize();
        CultureInfo.CurrentUICulture = new CultureInfo("fr");
        var localizer = application.ServiceProvider.GetRequiredService<IStringLocalizer<SahabConfigSvcResource>>();

        var required = localizer["The {0} field is required.", "Name"];
        // The key itself formats to the same English sentence, so only ResourceNotFound being
        // false shows that a resource file supplied it.
        Assert.Equal(("The Name field is required.", false), (required.Value, required.ResourceNotFound));
        // A key that no file defines comes back as its own name, flagged as not found.
        Assert.True(localizer["Unknown"].ResourceNotFound);
        Assert.Equal(typeof(SahabConfigSvcResource), application.ServiceProvider
            .GetRequiredService<IOptions<AbpExceptionLocalizationOptions>>().Value.CodeNamespaces["SahabConfigSvc"]);
    }
}
