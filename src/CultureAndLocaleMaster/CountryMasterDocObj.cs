/*
 * Holds one country record: a Guid id, a code, several names, an integer geo id, a dial code, a
 * string-keyed nationality-name map and a flag URL, with all references nullable.
 */
namespace ZENVELIX.SahabConfigSvc.CultureAndLocaleMaster
{
  public class CountryMasterDocObj
  {
    public Guid Id { get; set; }
    public string? CountryCode { get; set; }
    public string? DisplayName { get; set; }
    public string? EnglishName { get; set; }
    public string? NativeName { get; set; }
    public int GeoId { get; set; }
    public string? DialCode { get; set; }
    public Dictionary<string, string>? NationalityName { get; set; }
    public string? flagUrl { get; set; }
  }
}
