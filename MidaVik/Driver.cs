/*
 * One driver of the current session; DownloaderGlobal.drivers2 lists them. No member is read yet.
 */
namespace MidaVik
{
  public class Driver
  {
  }
}
