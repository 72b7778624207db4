/*
 * Parsed session information; DownloaderGlobal.SessionInfo holds one. No member is read yet.
 */
namespace MidaVik.YAML
{
  public class iRacingYAML
  {
  }
}
