/*
 * Formats a count of seconds as a zero-padded hours:minutes:seconds string, or hours:minutes when
 * hideSeconds is set, with fractional seconds dropped by the int casts.
 */
namespace ProPresenter.UI.PresentationView.PresentationTimeline;

public static class TimelineUtilities
{
  public static string SecondsToTimeString(double secondsInt, bool hideSeconds = false)
  {
    string hours = "00";
    string minutes = "00";
    string seconds = "00";
    // For 3725 seconds: 3725 % 60 = 5 gives "05", 3725 / 60 = 62 gives 62 % 60 = 2 as "02", and
    // 3725 / 3600 = 1 gives "01", so "01:02:05".
    double secondCount = secondsInt % 60.0;
    if (secondCount < 10.0)
      seconds = $"0{(int) secondCount}";
    else
      seconds = ((int) secondCount).ToString();
    // Below 60 seconds the minutes keep their "00" default, and below 3600 the hours do too.
    if (secondsInt >= 60.0)
    {
      int minuteCount = (int) (secondsInt / 60.0) % 60;
      minutes = ((minuteCount >= 10 ? minuteCount.ToString() : $"0{(int) (secondsInt / 60.0) % 60}") ?? "");
    }
    if (secondsInt >= 3600.0)
    {
      int hourCount = (int) (secondsInt / 3600.0) % 60;
      hours = ((hourCount >= 10 ? hourCount.ToString() : $"0{(int) (secondsInt / 3600.0) % 60}") ?? "");
    }
    return !hideSeconds ? $"{hours}:{minutes}:{seconds}" : $"{hours}:{minutes}";
  }
}
