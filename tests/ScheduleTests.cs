/*
 * Checks when the program books its next run. Each test writes settings with one city and an
 * Update section, runs the program, and Booked reads the time it passed to CeRunAppAtTime from the
 * printed output. Time writes times in the same pattern that Booked parses, so a written time can
 * be compared exactly with a booked one. Tests in the program collection share one weather service
 * and run one after another.
 */
using System;
using System.Globalization;
using System.Linq;
using Xunit;

[Collection("program")]
public class ScheduleTests {
    readonly Run run;
    static readonly string moscow = Run.City("Moscow", "RSXX0063", "Metric");
    const string format = "yyyy-MM-dd HH:mm:ss";

    public ScheduleTests(WeatherService service) {
        run = new Run(service);
    }

    static string Time(DateTime time) {
        return "<Time>" + time.ToString(format, CultureInfo.InvariantCulture) + "</Time>";
    }

    // The time that the coredll stand-in printed for CeRunAppAtTime, or null when nothing was booked.
    static DateTime? Booked(string output) {
        string line = output.Split('\n').FirstOrDefault(l => l.StartsWith("CeRunAppAtTime "));
        if (line == null)
            return null;
        // The time is the last format.Length characters of the line, 19 in all, so any text before
        // it is ignored.
        return DateTime.ParseExact(line.Substring(line.Length - format.Length), format, CultureInfo.InvariantCulture);
    }

    [Fact]
    public void TimesAndEveryBookTheEarliestComingTime() {
        DateTime now = DateTime.Now;
        // Dropping the sub-second ticks, as 10:15:30.742 becomes 10:15:30, matches what Time
        // writes, so the exact comparison below can hold.
        now = now.AddTicks(-(now.Ticks % TimeSpan.TicksPerSecond));

        // A past time and one less than two minutes ahead both move to tomorrow; an Every under five minutes counts as none.
        string output = run.Start(moscow + "<Update>" + Time(now.AddHours(-1)) + Time(now.AddMinutes(1)) + "<Every>00:04:00</Every></Update>");
        Assert.Equal(now.AddHours(-1).AddDays(1), Booked(output));

        output = run.Start(moscow + "<Update>" + Time(now.AddHours(3)) + "<Every>00:10:00</Every></Update>");
        // Ten minutes comes sooner than three hours, so Every wins. The bounds run from the
        // truncated start to the clock read after the run, since the program takes the time from
        // its own clock somewhere in between.
        Assert.InRange(Booked(output).Value, now.AddMinutes(10), DateTime.Now.AddMinutes(10));

        output = run.Start(moscow + "<Update><Every>00:04:00</Every></Update>");
        Assert.Null(Booked(output));
    }

    [Fact]
    public void CradleBooksOrClearsTheNetworkConnectEvent() {
        Assert.EndsWith("ValmeRen.exe 5\n", run.Start(moscow + "<Update><Cradle>1</Cradle></Update>"));
        Assert.EndsWith("ValmeRen.exe 0\n", run.Start(moscow + "<Update><Cradle>0</Cradle></Update>"));
    }

    [Fact]
    public void ScheduledRunUpdatesAndBooksSilently() {
        string unknown = Run.City("Nowhere", "XXXX0000", "Metric");
        string output = run.Start("<Error>Registry</Error>" + moscow + unknown + "<Update>" + Time(DateTime.Now.AddHours(1)) + "</Update>", args: "AppRunAtTime");

        Assert.NotNull(Booked(output));
        Assert.Equal("Moscow", run.Value("City1", "LocName"));
        // An empty key reads the values stored straight under Forecast, which is where an error
        // would be kept.
        Assert.Null(run.Value("", "Error"));
    }
}
