/*
 * Holds one number format record: a Guid id, a pattern, a locale, an example and notes, all as
 * nullable strings.
 */
namespace ZENVELIX.SahabConfigSvc.CultureAndLocaleMaster
{
  public class NumberFormatMasterDocObj
  {
    public Guid Id { get; set; }
    public string? Pattern { get; set; }
    public string? Locale { get; set; }
    public string? Example { get; set; }
    public string? Notes { get; set; }
  }
}
