/*
 * Runs the program against the weather service and reads what it wrote to the registry. Current
 * conditions go under CityN, each forecast day under CityN/day, and that day's day and night parts
 * below it. Cities are numbered by their order in the settings. Each test gets a fresh folder and
 * registry, and two of the tests run the program twice in it to check what a second run keeps or
 * clears.
 */
using Xunit;

[Collection("program")]
public class UpdateTests {
    readonly Run run;
    static readonly string moscow = Run.City("Moscow", "RSXX0063", "Metric");
    static readonly string newYork = Run.City("New York", "USNY0996", "English");

    public UpdateTests(WeatherService service) {
        run = new Run(service);
    }

    [Fact]
    public void UpdateWritesEveryCityWithFiveDays() {
        run.Start(moscow + newYork);

        Assert.Equal("Moscow", run.Value("City1", "LocName"));
        Assert.Equal("-5°", run.Value("City1", "Temp"));
        Assert.Equal("Light Snow", run.Value("City1", "CondText"));
        Assert.Equal("SW 18 km/h", run.Value("City1", "WindText"));
        // With no direction before the speed, the text keeps its leading space.
        Assert.Equal(" 0 km/h", run.Value("City1/1/night", "WindText"));
        Assert.Equal("New York", run.Value("City2", "LocName"));
        Assert.Equal("Partly Cloudy", run.Value("City2", "CondText"));
        Assert.Equal("WNW 10 mph", run.Value("City2", "WindText"));
        Assert.Equal("30.12 in, falling", run.Value("City2", "BarText"));
        Assert.Equal("T-Storms", run.Value("City2/3/day", "CondText"));
        for (int day = 1; day <= 5; day++) {
            Assert.NotEmpty(run.Value("City2/" + day, "High"));
            Assert.NotEmpty(run.Value("City2/" + day + "/day", "CondText"));
            Assert.NotEmpty(run.Value("City2/" + day + "/night", "CondText"));
        }
    }

    [Fact]
    public void JanuaryDaysSeenInDecemberFallInTheNextYear() {
        // The documents give today as Dec 30 and days 3 to 5 as Jan 1 to Jan 3.
        run.Start(moscow, date: "2026-12-30 12:00:00");

        // Under faketime starting 2026-12-30, day 1 is that Wednesday and day 3 is Friday, January
        // 1, so its full date must carry the next year.
        Assert.Equal("Wed", run.Value("City1/1", "Date"));
        Assert.Contains("2026", run.Value("City1/1", "FullDate"));
        Assert.Equal("Fri", run.Value("City1/3", "Date"));
        Assert.Contains("2027", run.Value("City1/3", "FullDate"));
    }

    [Fact]
    public void RussianGetsMetresPerSecondAndMillimetres() {
        run.Start(moscow + newYork, "ru_RU.UTF-8");

        // Speeds become metres per second and pressures millimetres. For example, 18 km/h is 5
        // m/s, 10 mph is 4.47 m/s and shows as 4, and 30.12 in is 765.05 mm and shows as 765.
        Assert.Equal("SW 5 м/с", run.Value("City1", "WindText"));
        Assert.Equal("762 мм, rising", run.Value("City1", "BarText"));
        Assert.Equal("WNW 4 м/с", run.Value("City2", "WindText"));
        Assert.Equal("765 мм, falling", run.Value("City2", "BarText"));
        Assert.Equal("W 5 м/с", run.Value("City2/1/day", "WindText"));
    }

    [Fact]
    public void TodaysDayPartStaysWhenReportedAsNotAvailable() {
        // Both documents give today the same date; only the metric one reports its day part as N/A.
        run.Start(newYork);
        run.Start(moscow);

        // High and the day part stay from the New York run, while Low and the night part come from
        // the Moscow run.
        Assert.Equal("48°", run.Value("City1/1", "High"));
        Assert.Equal("Sunny", run.Value("City1/1/day", "CondText"));
        Assert.Equal("-8°", run.Value("City1/1", "Low"));
        Assert.Equal("Snow Shower", run.Value("City1/1/night", "CondText"));
    }

    [Fact]
    public void ErrorModesStoreClearOrDropTheError() {
        string unknown = Run.City("Nowhere", "XXXX0000", "Metric");
        run.Start("<Error>Registry</Error>" + moscow + unknown);
        Assert.Equal("ProtocolError", run.Value("", "Error"));
        Assert.NotEmpty(run.Value("", "ErrorMessage"));
        Assert.Equal("Moscow", run.Value("City1", "LocName"));
        // The failed city leaves no City2, while the stored error sits straight under Forecast.
        Assert.Null(run.Value("City2", "LocName"));

        run.Start("<Error>Registry</Error>" + moscow);
        // A later run under the same mode with no failing city removes both values.
        Assert.Null(run.Value("", "Error"));
        Assert.Null(run.Value("", "ErrorMessage"));

        run.Start("<Error>None</Error>" + unknown);
        Assert.Null(run.Value("", "Error"));
    }
}
