/*
 * Holds one currency record: a Guid id, a code, English and native names, a symbol and an integer
 * minor unit.
 */
namespace ZENVELIX.SahabConfigSvc.CultureAndLocaleMaster
{
  public class CurrencyMasterDocObj
  {
    public Guid Id { get; set; }
    public string? CurrencyCode { get; set; }
    public string? EnglishName { get; set; }
    public string? NativeName { get; set; }
    public string? Symbol { get; set; }
    public int MinorUnit { get; set; }
  }
}
