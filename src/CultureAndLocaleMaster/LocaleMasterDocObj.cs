/*
 * Holds one locale record: a Guid id, a locale string, a language name and code, and a country
 * code.
 */
namespace ZENVELIX.SahabConfigSvc.CultureAndLocaleMaster
{
  public class LocaleMasterDocObj
  {
    public Guid Id { get; set; }
    public string? Locale { get; set; }
    public string? LanguageName { get; set; }
    public string? LanguageCode { get; set; }
    public string? CountryCode { get; set; }
  }
}
