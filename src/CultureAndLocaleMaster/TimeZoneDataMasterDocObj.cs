/*
 * Holds one time zone record: a Guid id, a zone id, a display name and a country.
 */
namespace ZENVELIX.SahabConfigSvc.CultureAndLocaleMaster
{
  public class TimeZoneDataMasterDocObj
  {
    public Guid Id { get; set; }
    public string? TimeZoneId { get; set; }
    public string? DisplayName { get; set; }
    public string? Country { get; set; }
  }
}
