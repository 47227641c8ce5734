/*
 * An empty marker type that names the SahabConfigSvc localization resource and inherits the
 * validation texts.
 */
using Volo.Abp.Localization;
using Volo.Abp.Validation.Localization;

namespace ZENVELIX.SahabConfigSvc.Localization;

[LocalizationResourceName("SahabConfigSvc")]
[InheritResource(typeof(AbpValidationResource))]
public class SahabConfigSvcResource
{

}
