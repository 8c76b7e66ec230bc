namespace ProPresenter.UI.PresentationView.PresentationTimeline;

public static class TimelineUtilities
{
  /// <summary>
  /// Fractions are truncated; 3725.9 gives "01:02:05", or "01:02" when hideSeconds is set.
  /// </summary>
  public static string SecondsToTimeString(double secondsInt, bool hideSeconds = false)
  {
    string str1 = "00";
    string str2 = "00";
    string str3 = "00";
    double num = secondsInt % 60.0;
    if (num < 10.0)
      str3 = $"0{(int) num}";
    else
      str3 = ((int) num).ToString();
    if (secondsInt >= 60.0)
    {
      int num1 = (int) (secondsInt / 60.0) % 60;
      str2 = ((num1 >= 10 ? num1.ToString() : $"0{(int) (secondsInt / 60.0) % 60}") ?? "");
    }
    if (secondsInt >= 3600.0)
    {
      // Hours wrap at 60, not 24, so 61 hours show as "01".
      int num2 = (int) (secondsInt / 3600.0) % 60;
      str1 = ((num2 >= 10 ? num2.ToString() : $"0{(int) (secondsInt / 3600.0) % 60}") ?? "");
    }
    return !hideSeconds ? $"{str1}:{str2}:{str3}" : $"{str1}:{str2}";
  }
}
