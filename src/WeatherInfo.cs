/*
 * Plain data holders that GetWeatherData fills and WriteRegistry reads: current conditions plus
 * five days, each with optional day and night parts.
 */
namespace ValmeRen {

    /// <summary>
    /// Empty strings are the stored result when the response has no matching day or night part.
    /// </summary>
    public class DayWeatherInfoPart {
        public string cond = "";
        public string condText = "";
        public string windDir = "";
        public string windSpd = "";
        public string windGust = "";
        public string ppcp = "";
        public string hmid = "";
    }

    public class DayWeatherInfo {
        public string low = "n/a";
        public string high = "n/a";  
        public string date    = "";
        public string fullDate = "";
        public string sunrise = "";
        public string sunset  = "";
        public DayWeatherInfoPart dayPart = new DayWeatherInfoPart();
        public DayWeatherInfoPart nightPart = new DayWeatherInfoPart();
    }

    public class WeatherInfo {
        /// <summary>
        /// Always exactly five entries, created in the constructor; the parser and the registry
        /// writer both loop over indices 0 to 4 and rely on that length.
        /// </summary>
        public DayWeatherInfo[] days;

        public string tempName = "";
        public string distName = "";
        public string veloName = "";
        public string presName = "";

        public string temp = "";
        public string flik = "";
        public string cond = "";
        public string condText = "";
        public string bar = "";
        public string barDir = "";
        public string windDir = "";
        public string windSpd = "";
        public string windGust = "";
        public string hmid = "";
        public string vis = "";

        public WeatherInfo() {
            days = new DayWeatherInfo[5];
            for (int index = 0; index < 5; index++)
                days[index] = new DayWeatherInfo();
        }
    }
}
