/*
 * Holds one reason: a Guid id, nullable string-keyed reason and description maps, and an active
 * flag.
 */
namespace ZENVELIX.SahabConfigSvc.SeparationReasonCategoryMaster
{
  public class ReasonObj
  {
    public Guid Id { get; set; }
    public Dictionary<string, string>? Reason { get; set; }
    public Dictionary<string, string>? Description { get; set; }
    public bool IsActive { get; set; }
  }
}
