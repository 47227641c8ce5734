/*
 * Holds a Guid id, nullable string-keyed name and description maps, and an active flag.
 */
namespace ZENVELIX.SahabConfigSvc.ConfigBaseObjects
{
  public class ConfigBaseObj
  {
    public Guid Id { get; set; }
    public Dictionary<string, string>? Name { get; set; }
    public Dictionary<string, string>? Description { get; set; }
    public bool IsActive { get; set; }
  }
}
