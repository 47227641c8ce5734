/*
 * Holds one date format record: a Guid id, a format string, an example and notes.
 */
namespace ZENVELIX.SahabConfigSvc.CultureAndLocaleMaster
{
  public class DateFormatMasterDocObj
  {
    public Guid Id { get; set; }
    public string? Format { get; set; }
    public string? Example { get; set; }
    public string? Notes { get; set; }
  }
}
