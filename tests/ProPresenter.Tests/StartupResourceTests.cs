using System.Globalization;
using Pro.Localization;
using ProPresenter.DO;
using ProPresenter.DO.Messages;

namespace ProPresenter.Tests;

public class StartupResourceTests
{
    [Fact]
    public void Common_paths_load_under_the_user_folders()
    {
        var appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        Assert.StartsWith(appData, CommonPaths.NewWorkspaceRequestPath);
        Assert.StartsWith(appData, CommonPaths.Registration);
    }

    [Fact]
    public void A_clock_token_formats_a_time_from_the_format_data_written_beside_the_program()
    {
        // As the program's build writes it beside the executable.
        Pro.Localization.Export.Program.Write(AppContext.BaseDirectory);
        CultureInfo.CurrentCulture = new CultureInfo("en-US");
        var clock = new ClockToken().ClockData;
        clock.DateFormatLength = FormatLength.Medium;
        clock.TimeFormatLength = FormatLength.Long;
        clock.Use24HourFormat = true;

        Assert.StartsWith("Mar 5, 2024 14:07:09", clock.FormatDateTime(new DateTime(2024, 3, 5, 14, 7, 9)));
    }
}
