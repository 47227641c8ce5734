/*
 * Holds one category: a Guid id, string-keyed category and description maps, an optional
 * collection of ReasonObj entries and an active flag.
 */
namespace ZENVELIX.SahabConfigSvc.SeparationReasonCategoryMaster
{
  public class SeparationReasonCategoryObj
  {
    public Guid Id { get; set; }
    public Dictionary<string, string>? Category { get; set; }
    public Dictionary<string, string>? Description { get; set; }
    public ICollection<ReasonObj>? SeparationReason { get; set; }
    public bool IsActive { get; set; }
  }
}
