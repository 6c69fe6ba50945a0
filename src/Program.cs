/*
 * Reads a forecast configuration from an XML file beside the executable, books the next run with
 * the Windows CE scheduler, then downloads a weather feed for each configured city and stores the
 * parsed values under HKLM. Main calls LoadConf, which fills the static settings and city list,
 * then Schedule, then UpdateForecast; both later steps only read what LoadConf stored.
 * UpdateForecast parses each response into a WeatherInfo and passes it to WriteRegistry, which
 * translates text and, under a Russian UI, converts units. The static fields metric, veloName and
 * presName carry state between these steps, and failures propagate to Main's handlers.
 */
namespace ValmeRen {
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Net;
    using System.IO;
    using Microsoft.Win32;
    using System.Xml;
    using System.Text.RegularExpressions;
    using System.Globalization;
    using System.Runtime.InteropServices;
    using System.Reflection;


    partial class Program {
        /// <summary>
        /// Windows CE scheduling calls: the first launches the named executable at a given local
        /// time, the second on a system event code.
        /// </summary>
        [DllImportAttribute("coredll.dll", SetLastError = true)]
        private static extern bool CeRunAppAtTime(string appName, SystemTime time);

        [DllImportAttribute("coredll.dll", SetLastError = true)]
        public static extern bool CeRunAppAtEvent(string AppName, int Event);

        [DllImport("CoreDLL.dll", EntryPoint = "CreateMutexW", SetLastError = true)]
        private static extern int CreateMutex(IntPtr lpMutexAttributes, bool InitialOwner, string MutexName);

        /// <summary>
        /// Managed mirror of the native SYSTEMTIME structure; the sequential layout and this field
        /// order must match it for the call to marshal correctly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class SystemTime {
            public ushort wYear;
            public ushort wMonth;
            public ushort wDayOfWeek;
            public ushort wDay;
            public ushort wHour;
            public ushort wMinute;
            public ushort wSecond;
            public ushort wMilliseconds;
        }

        /// <summary>
        /// Event codes for CeRunAppAtEvent: Schedule passes NONE to clear a network-connect booking
        /// and NET_CONNECT to make one.
        /// </summary>
        private const int NOTIFICATION_EVENT_NONE = 0;
        private const int NOTIFICATION_EVENT_NET_CONNECT = 5;

        /// <summary>
        /// Key under HKEY_LOCAL_MACHINE that holds the error values and one City subkey per
        /// configured city.
        /// </summary>
        private const string regKeyName = "SOFTWARE\\ValmeRen\\Forecast";
        /// <summary>
        /// Also matched as the element name of the error-mode setting in ReadConf, so renaming it
        /// changes the configuration format too.
        /// </summary>
        private const string errorRegKeyName = "Error";
        private const string errorMsgRegKeyName = "ErrorMessage";

        /// <summary>
        /// How ShowError reports failures: None drops them, Registry writes them under regKeyName,
        /// Show opens a message box.
        /// </summary>
        private enum ErrorMode {
            None,
            Registry,
            Show
        }


        /// <summary>
        /// Removes error values left by an earlier run; if the key does not exist nothing happens,
        /// and the false argument keeps DeleteValue from throwing on an absent value.
        /// </summary>
        private static void ClearError() {
            RegistryKey regkey = Registry.LocalMachine.OpenSubKey(regKeyName, true);
            if (regkey != null) {
                regkey.DeleteValue(errorRegKeyName, false);
                regkey.DeleteValue(errorMsgRegKeyName, false);
                regkey.Close();
            }
        }

        /// <summary>
        /// status and regMessage are stored only in Registry mode, and message is shown only in
        /// Show mode; CreateSubKey creates the key when it is missing.
        /// </summary>
        private static void ShowError(string status, string message, string regMessage) {
            if (errorMode == ErrorMode.None) {
                return;
            }

            if (errorMode == ErrorMode.Show) {
                System.Windows.Forms.MessageBox.Show(message);
            }
            else if (errorMode == ErrorMode.Registry) {
                RegistryKey regkey = Registry.LocalMachine.CreateSubKey(regKeyName);
                regkey.SetValue(errorRegKeyName, status, RegistryValueKind.String);
                regkey.SetValue(errorMsgRegKeyName, regMessage, RegistryValueKind.String);
                regkey.Close();
            }
        }

        /// <summary>
        /// Stores the WebExceptionStatus name, for example Timeout, as the status but shows the
        /// user a fixed localized message instead of the exception text.
        /// </summary>
        private static void ShowError(WebException e) {
            ShowError(e.Status.ToString(), ValmeRen.strings.errUpdateData, e.Message);
        }

        /// <summary>
        /// Non-web failures store "0" as the status and use the exception message for both display
        /// and registry.
        /// </summary>
        private static void ShowError(Exception e) {
            ShowError("0", e.Message, e.Message);
        }

        /// <summary>
        /// Full path of the running executable; the scheduling calls register this path so the
        /// system relaunches this same program.
        /// </summary>
        private static string appName = "";

        static void Main(string[] args) {
            bool updateByTime = false;
            // Only a first argument of AppRunAtTime marks a scheduled run; every other start,
            // including one with no arguments, is treated as interactive.
            if (args.Length > 0 && args[0] == "AppRunAtTime")
                updateByTime = true;

            appName = Assembly.GetExecutingAssembly().Location;

            try {
                LoadConf();
                // Set after LoadConf so a scheduled run overrides whatever error mode the
                // configuration chose.
                if (updateByTime)
                    errorMode = ErrorMode.None;
                // Scheduling comes before the download, so the next run is booked even when the
                // update below throws.
                Schedule();

                UpdateForecast();
            }
            catch (EConfigException) {
                if (!updateByTime)
                    System.Windows.Forms.MessageBox.Show(ValmeRen.strings.errConfigFile);
            }
            catch (EConfigNotFoundException) {
                if (!updateByTime)
                    System.Windows.Forms.MessageBox.Show(ValmeRen.strings.errConfigNotFound);
            }
            catch (WebException e) {
                // Handled apart from Exception so the overload that records the WebExceptionStatus
                // is used.
                if (!updateByTime)
                    ShowError(e);
            }
            catch (Exception e) {
                if (!updateByTime)
                    ShowError(e);
            }
        }

        /// <summary>
        /// Settings filled by ReadConf; the initializers are the values used when the configuration
        /// omits an element.
        /// </summary>
        private static ErrorMode errorMode = ErrorMode.Show;
        /// <summary>
        /// When true, UpdateForecast gives each request an empty WebProxy; a Proxy element of 1
        /// sets it false and leaves the request's default proxy.
        /// </summary>
        private static bool needProxy = true;
        /// <summary>
        /// Unit code for the current city, "m" or "s"; set per city by UpdateForecast and read by
        /// both registry writers to pick a conversion.
        /// </summary>
        private static string metric = "m";
        /// <summary>
        /// Unit labels chosen in WriteRegistry and reused by WriteRegistryPart for the same city.
        /// </summary>
        private static string veloName = "";
        private static string presName = "";

        /// <summary>
        /// Cities in configuration order; the position plus one names the registry subkey, so
        /// reordering the file moves data between City keys.
        /// </summary>
        private static List<CityInfo> cityNodes = new List<CityInfo>();

        /// <summary>
        /// Clock times from Update/Time elements; Schedule may move entries forward one day and
        /// append the interval-based time.
        /// </summary>
        private static List<DateTime> updateTime = new List<DateTime>();
        /// <summary>
        /// Interval from Update/Every; zero means no repeating run, and Schedule zeroes anything
        /// under five minutes.
        /// </summary>
        private static TimeSpan updateEvery = new TimeSpan();
        /// <summary>
        /// True when Update/Cradle is 1; Schedule then books a run on each network connection.
        /// </summary>
        private static bool updateWhenCradle = false;

        // Based on user preferences load error mode, proxy, etc.
        static void LoadConf() {
            XmlReader reader;
            string exeDir;

            try {
                exeDir = Assembly.GetExecutingAssembly().Location;
                exeDir = Path.GetDirectoryName(exeDir);

                // Appends a separator only when the directory path lacks one, so the file name is
                // never joined directly onto the directory name.
                if (exeDir[exeDir.Length - 1] != Path.DirectorySeparatorChar) {
                    exeDir += Path.DirectorySeparatorChar;
                }
                // Only a missing file or an XML error at open maps to a configuration exception
                // here; other errors reach Main's generic handler.
                reader = XmlReader.Create(exeDir + "ValmeRen.xml");
                // Filename of the XML document: ValmeRen.xml
            }
            catch (FileNotFoundException) {
                throw new EConfigNotFoundException();
            }
            catch (XmlException) {
                throw new EConfigException();
            }

            // XmlReader parses as it reads, so a malformed file shows up here, not at Create.
            try {
                ReadConf(reader);
            }
            catch (XmlException) {
                throw new EConfigException();
            }
            finally {
                // The reader is closed whether parsing succeeds or throws, including the
                // EConfigException that ReadConf raises itself.
                reader.Close();
            }
        }

        /// <summary>
        /// Walks the children of the root element in one pass; each recognised element is consumed
        /// with ReadString and ReadEndElement, each unknown one with Skip.
        /// </summary>
        static void ReadConf(XmlReader reader) {
            reader.MoveToContent();
            // Steps past the root start tag so the loop below sees its children; the root's name
            // is not checked.
            reader.ReadStartElement();

            while (reader.IsStartElement()) {
                // The value is matched to ErrorMode ignoring case, so registry or SHOW both work;
                // an unknown value leaves the current mode.
                if (reader.Name == errorRegKeyName) {
                    string modeStr = reader.ReadString();
                    try {
                        errorMode = (ErrorMode)Enum.Parse(typeof(ErrorMode), modeStr, true);
                    }
                    catch (ArgumentException) {
                    }
                } else if (reader.Name == "Proxy") {
                    string proxy = reader.ReadString();
                    // Only the text 1 changes the setting; any other value leaves needProxy true.
                    if (proxy == "1")
                        needProxy = false;
                }
                else if (reader.LocalName == "City") {
                    CityInfo info = new CityInfo();

                    // Enters the City element; Name, Code and Unit may come in any order, and
                    // other children are skipped.
                    reader.ReadStartElement();

                    while (reader.IsStartElement()) {
                        if (reader.Name == "Name") {
                            info.name = reader.ReadString();
                        } else if (reader.Name == "Code") {
                            info.code = reader.ReadString();
                        } else if (reader.Name == "Unit") {
                            info.unit = reader.ReadString();
                        } else {
                            reader.Skip();
                            // Skip already moves past the element's end tag, so continue avoids
                            // the ReadEndElement below, which would otherwise throw on the next
                            // element.
                            continue;
                        }
                        reader.ReadEndElement();
                    }
                    // A City missing any of the three values rejects the whole configuration, not
                    // just that city.
                    if (info.name == null || info.code == null || info.unit == null) {
                        throw new EConfigException();
                    }
                    cityNodes.Add(info);
                } else if (reader.LocalName == "Update") {
                    reader.ReadStartElement();

                    while (reader.IsStartElement()) {
                        if (reader.Name == "Time") {
                            try {
                                // Parsing a time alone, such as 07:30, yields that time on today's
                                // date, which Schedule later compares with the current time;
                                // unparsable text is ignored.
                                DateTime time = DateTime.Parse(reader.ReadString(), CultureInfo.InvariantCulture);
                                updateTime.Add(time);
                            }
                            catch (FormatException) {
                            }
                        }
                        else if (reader.Name == "Every") {
                            try {
                                // A value such as 01:30 is ninety minutes; a later Every element
                                // replaces an earlier one, and bad text keeps the previous value.
                                updateEvery = TimeSpan.Parse(reader.ReadString());
                            }
                            catch (FormatException) {
                            }
                        }
                        else if (reader.Name == "Cradle") {
                            // Anything other than exactly 1, including 0 or empty text, turns
                            // network-connect updates off.
                            updateWhenCradle = reader.ReadString() == "1";
                        } else {
                            reader.Skip();
                            continue;
                        }
                        
                        reader.ReadEndElement();
                    }
                } else {
                    reader.Skip();
                    continue;
                }
                // Closes the handled top-level element; reached only by the recognised branches.
                reader.ReadEndElement();
            }

            // With no City element there is nothing to download, so the configuration is rejected
            // after it has all been read.
            if (cityNodes.Count == 0) {
                throw new EConfigException();
            }
        }

        // Download forecast data and write it to the registry
        static void UpdateForecast() {
            // Stale error values are removed before downloading, so only a failure of this run
            // remains recorded.
            ClearError();

            // Cities are fetched one after another; an exception for one stops the loop, leaving
            // later cities with their previous registry values.
            for (int cityIndex = 0; cityIndex < cityNodes.Count; cityIndex++) {
                CityInfo cityInfo = cityNodes[cityIndex];

                // "English" in any case selects "s" units; everything else selects "m". The static
                // metric value is also read by WriteRegistry, so it must be set before that call.
                if (cityInfo.unit.ToLower() == "english") {
                    metric = "s";
                }
                else {
                    metric = "m";
                }

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(MakeUrl(cityInfo.code, metric));
                if (needProxy) {
                    request.Proxy = new WebProxy();
                }
                // GetResponse throws WebException for HTTP errors and failed connections, which
                // ends the whole update.
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                string weatherData;
                try {
                    Stream responseData = response.GetResponseStream();
                    StreamReader myData = new StreamReader(responseData);
                    weatherData = myData.ReadToEnd();
                }
                finally {
                    // Closing the response in finally releases the connection even when reading
                    // the body throws.
                    response.Close();
                }

                // Parsing finishes before any registry write for this city, so a malformed
                // response leaves its existing values unchanged.
                WeatherInfo weatherInfo = GetWeatherData(weatherData);
                // Registry subkeys are numbered from one: the first city writes City1.
                WriteRegistry(cityIndex + 1, cityInfo.name, weatherInfo);
            }
        }

        /// <summary>
        /// The city code and unit code are concatenated without escaping, so they must already be
        /// valid query text.
        /// </summary>
        private static string MakeUrl(string cityCode, string metric) {
            return "http://xoap.weather.com/weather/local/" + cityCode + "?link=xoap&prod=xoap&cc=*&dayf=6&par=YOUR_PARTNER_ID&key=YOUR_LICENSE_KEY&unit=" + metric;
        }

        /// <summary>
        /// Parses the XOAP response data into a new WeatherInfo
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private static WeatherInfo GetWeatherData(string data) {
            // Each call builds a fresh WeatherInfo whose five days start with the defaults from
            // its constructor.
            WeatherInfo weatherInfo = new WeatherInfo();
            XmlDocument doc = new XmlDocument();
            // Any node missing from the response makes SelectSingleNode return null and the
            // following InnerText throw, which aborts the whole update rather than skipping a
            // field.
            doc.LoadXml(data);
            
            // HEAD node
            XmlNode headNode = doc.SelectSingleNode("/weather/head");
            // Unit labels reported by the feed; WriteRegistry translates or replaces them.
            weatherInfo.tempName = headNode.SelectSingleNode("ut").InnerText;
            weatherInfo.distName = headNode.SelectSingleNode("ud").InnerText;
            weatherInfo.veloName = headNode.SelectSingleNode("us").InnerText;
            weatherInfo.presName = headNode.SelectSingleNode("ur").InnerText;
            
            // CC node
            XmlNode ccNode = doc.SelectSingleNode("/weather/cc");
            // A degree sign is appended to temperatures here, so they are stored as display text,
            // not numbers.
            weatherInfo.temp = ccNode.SelectSingleNode("tmp").InnerText + "°";
            weatherInfo.flik = ccNode.SelectSingleNode("flik").InnerText + "°";
            weatherInfo.cond = ccNode.SelectSingleNode("icon").InnerText;
            weatherInfo.condText = ccNode.SelectSingleNode("t").InnerText;
            weatherInfo.bar = ccNode.SelectSingleNode("bar/r").InnerText;
            weatherInfo.barDir = ccNode.SelectSingleNode("bar/d").InnerText;
            weatherInfo.windDir = ccNode.SelectSingleNode("wind/t").InnerText;
            weatherInfo.windSpd = ccNode.SelectSingleNode("wind/s").InnerText;
            weatherInfo.windGust = ccNode.SelectSingleNode("wind/gust").InnerText;
            weatherInfo.hmid = ccNode.SelectSingleNode("hmid").InnerText;
            weatherInfo.vis = ccNode.SelectSingleNode("vis").InnerText;
                            
            // DAYF node
            XmlNode dayfNode = doc.SelectSingleNode("/weather/dayf");
            // Days are looked up by their d attribute, 0 to 4, not by document order; a missing
            // day throws like any other missing node.
            for (int day = 0; day < 5; day++) {
                XmlNode dayNode = dayfNode.SelectSingleNode("day[@d=" + day.ToString(CultureInfo.InvariantCulture) + "]");
                
                weatherInfo.days[day].low = dayNode.SelectSingleNode("low").InnerText + "°";
                weatherInfo.days[day].high = dayNode.SelectSingleNode("hi").InnerText + "°";

                // Sunrise and sunset text is parsed with en-US rules, for example 7:15 AM, then
                // rewritten in the device's short time format.
                string timeText = dayNode.SelectSingleNode("sunr").InnerText;
                DateTime sunRiseTime = DateTime.Parse(timeText, CultureInfo.GetCultureInfo("en-US"));
                weatherInfo.days[day].sunrise = sunRiseTime.ToShortTimeString();

                timeText = dayNode.SelectSingleNode("suns").InnerText;
                DateTime sunSetTime = DateTime.Parse(timeText, CultureInfo.GetCultureInfo("en-US"));
                weatherInfo.days[day].sunset = sunSetTime.ToShortTimeString();

                // The dt attribute has no year, so the current year is appended before parsing. A
                // January day seen in late December then lies far back, and belongs to next year.
                string dateText = dayNode.Attributes["dt"].Value + " " + DateTime.Today.Year.ToString(CultureInfo.InvariantCulture);
                DateTime weatherDate = DateTime.Parse(dateText, CultureInfo.GetCultureInfo("en-US"));
                if (weatherDate < DateTime.Today.AddMonths(-6))
                    weatherDate = weatherDate.AddYears(1);
                weatherInfo.days[day].fullDate = weatherDate.ToLongDateString();
                // ddd gives the abbreviated weekday name in the current culture; WriteRegistry
                // compares this value with the stored Date for today.
                weatherInfo.days[day].date = weatherDate.ToString("ddd");

                // A missing day or night part leaves its fields empty instead of failing.
                XmlNode partNode = dayNode.SelectSingleNode("part[@p=\"d\"]");
                if (partNode != null)
                    GetPartWeatherData(partNode, weatherInfo.days[day].dayPart);

                partNode = dayNode.SelectSingleNode("part[@p=\"n\"]");
                if (partNode != null)
                    GetPartWeatherData(partNode, weatherInfo.days[day].nightPart);
            }

            return weatherInfo;
        }

        /// <summary>
        /// Copies one day or night part; every listed child must exist, or InnerText throws.
        /// </summary>
        private static void GetPartWeatherData(XmlNode node, DayWeatherInfoPart weatherPart) {
            weatherPart.cond = node.SelectSingleNode("icon").InnerText;
            weatherPart.condText = node.SelectSingleNode("t").InnerText;
            weatherPart.windDir = node.SelectSingleNode("wind/t").InnerText;
            weatherPart.windSpd = node.SelectSingleNode("wind/s").InnerText;
            weatherPart.windGust = node.SelectSingleNode("wind/gust").InnerText;
            weatherPart.ppcp = node.SelectSingleNode("ppcp").InnerText;
            weatherPart.hmid = node.SelectSingleNode("hmid").InnerText;
        }

        /// <summary>
        /// Writes one city under City&lt;n&gt;, then five numbered day subkeys, each holding day
        /// and night subkeys. It relies on metric having been set for this city by UpdateForecast.
        /// </summary>
        private static void WriteRegistry(int cityIndex, string cityName, WeatherInfo weatherInfo) {
            string subKeyName = regKeyName + "\\City" + cityIndex.ToString(CultureInfo.InvariantCulture);
            RegistryKey regkey = Registry.LocalMachine.CreateSubKey(subKeyName);

            decimal windSpd, bar;
            // Under a Russian UI, speed and pressure are converted to m/s and mm and the labels
            // are fixed; other languages keep the feed's values and translate its labels.
            if (CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "ru") {
                windSpd = 0;
                bar = 0;
                try {
                    // Text that is not an integer, such as calm, leaves 0, and the stored speed
                    // becomes 0.
                    windSpd = decimal.Parse(weatherInfo.windSpd, NumberStyles.Integer);
                }
                catch (FormatException) {
                }
                try {
                    // Pressure is read with invariant rules, so a value like 30.12 keeps its
                    // decimal point under any device culture.
                    bar = decimal.Parse(weatherInfo.bar, NumberStyles.Number, CultureInfo.InvariantCulture);
                }
                catch (FormatException) {
                }

                // Worked example: 20 kph gives 20*1000/3600 = 5.56, rounded to 6 m/s, and 1013 mb
                // gives 759.8, rounded to 760 mm; on the other branch, 10 mph gives 4.47, rounded
                // to 4, and 30.00 inHg gives 762 mm.
                if (metric == "m") {
                    // kph to m/s
                    windSpd = decimal.Round(windSpd * 1000 / 60 / 60, 0);
                    // mb to mm
                    bar = decimal.Round(bar * 750.06m / 1000, 0);
                } else {
                    // mph to m/s
                    windSpd = decimal.Round(windSpd * 1609 / 60 / 60, 0);
                    // Hg to mm
                    bar = decimal.Round(bar * 25.4m, 0);
                }

                // The converted numbers replace the feed's strings, so the writes and BarText
                // below show the converted values.
                weatherInfo.windSpd = windSpd.ToString("0", CultureInfo.InvariantCulture);
                weatherInfo.bar = bar.ToString("0", CultureInfo.InvariantCulture);
                // These unit names stay in static fields and are reused by WriteRegistryPart for
                // the day and night keys.
                veloName = "м/с"; // m/c
                presName = "мм"; // mm
            }
            else {
                // Labels come from resources keyed name_ plus the normalized feed label; a missing
                // resource gives an empty label.
                veloName = translateOtherName(weatherInfo.veloName);
                presName = translateOtherName(weatherInfo.presName);
            }

            regkey.SetValue("LocName", cityName, RegistryValueKind.String);
            regkey.SetValue("tempName", weatherInfo.tempName, RegistryValueKind.String);
            // The distance label is translated under every UI language, Russian included.
            regkey.SetValue("distName", translateOtherName(weatherInfo.distName), RegistryValueKind.String);
            regkey.SetValue("velName", veloName, RegistryValueKind.String);
            regkey.SetValue("presName", presName, RegistryValueKind.String);

            regkey.SetValue("Temp", weatherInfo.temp, RegistryValueKind.String);
            regkey.SetValue("FLik", weatherInfo.flik, RegistryValueKind.String);
            regkey.SetValue("Cond", weatherInfo.cond, RegistryValueKind.String);
            regkey.SetValue("CondText", translateCondition(weatherInfo.condText), RegistryValueKind.String);

            string barValue = weatherInfo.bar;
            string barChange = translateCondition(weatherInfo.barDir);
            regkey.SetValue("Bar", barValue, RegistryValueKind.String);
            regkey.SetValue("BarCh", barChange, RegistryValueKind.String);
            // BarText is the value, a space and the label, then a comma and the translated trend
            // unless the feed's trend is N/A.
            string barText = barValue + " " + presName;
            if (weatherInfo.barDir != "N/A") {
                barText = barText + ", " + barChange;
            }
            regkey.SetValue("BarText", barText, RegistryValueKind.String);

            string windDir = translateWindDir(weatherInfo.windDir);
            // CALM or VAR speeds become 0 and CALM or VAR directions become empty, so WindText
            // then starts with a space.
            string windSpeed = translateWindSpd(weatherInfo.windSpd);
            regkey.SetValue("Wind", windDir, RegistryValueKind.String);
            regkey.SetValue("WindSpd", windSpeed, RegistryValueKind.String);
            regkey.SetValue("WindGust", weatherInfo.windGust, RegistryValueKind.String);
            string windText = windDir + " " + windSpeed + " " + veloName;
            regkey.SetValue("WindText", windText, RegistryValueKind.String);
            regkey.SetValue("Hmid", weatherInfo.hmid, RegistryValueKind.String);
            regkey.SetValue("Vis", weatherInfo.vis, RegistryValueKind.String);

            // The update stamp uses the device's local time and culture formats; g is the short
            // date plus short time.
            DateTime now = DateTime.Now;
            regkey.SetValue("UpdTime", now.ToShortTimeString(), RegistryValueKind.String);
            regkey.SetValue("UpdDate", now.ToShortDateString(), RegistryValueKind.String);
            regkey.SetValue("UpdDateTime", now.ToString("g"), RegistryValueKind.String);


            // 5 days registry write
            for (int day = 0; day < 5; day++) {
                // Day subkeys are named 1 to 5 under the city key, in feed order.
                RegistryKey dayKey = regkey.CreateSubKey((day + 1).ToString(CultureInfo.InvariantCulture));

                // keep the stored day part of today when it is no longer reported
                bool writeDayPart = true;
                // The day part counts as unreported when its condition text is N/A; it is kept
                // only while the stored Date equals the new one, so once the weekday changes the
                // new values are written. High is kept together with the day subkey.
                if (day == 0 && weatherInfo.days[day].dayPart.condText == "N/A") {
                    // The empty default gives empty text for a new key, which never equals a
                    // weekday name, so a first write is never skipped.
                    string storedDate = dayKey.GetValue("Date", "") as string;
                    if (weatherInfo.days[day].date == storedDate) {
                        writeDayPart = false;
                    }
                }

                if (writeDayPart) {
                    dayKey.SetValue("High", weatherInfo.days[day].high, RegistryValueKind.String);
                }
                dayKey.SetValue("Low", weatherInfo.days[day].low, RegistryValueKind.String);
                dayKey.SetValue("Date", weatherInfo.days[day].date, RegistryValueKind.String);
                dayKey.SetValue("FullDate", weatherInfo.days[day].fullDate, RegistryValueKind.String);
                dayKey.SetValue("SunRise", weatherInfo.days[day].sunrise, RegistryValueKind.String);
                dayKey.SetValue("SunSet", weatherInfo.days[day].sunset, RegistryValueKind.String);

                if (writeDayPart) {
                    // Each CreateSubKey result is closed inside WriteRegistryPart.
                    WriteRegistryPart(dayKey.CreateSubKey("day"), weatherInfo.days[day].dayPart);
                }
                WriteRegistryPart(dayKey.CreateSubKey("night"), weatherInfo.days[day].nightPart);
                dayKey.Close();
            }
            regkey.Close();
        }

        /// <summary>
        /// Writes one part and closes keyPart, so the caller must not use that key afterwards. It
        /// reads the static metric and veloName set for the current city.
        /// </summary>
        private static void WriteRegistryPart(RegistryKey keyPart, DayWeatherInfoPart dayWeatherInfoPart) {
            keyPart.SetValue("Cond", dayWeatherInfoPart.cond, RegistryValueKind.String);
            keyPart.SetValue("CondText", translateCondition(dayWeatherInfoPart.condText), RegistryValueKind.String);
            
            decimal windSpd;
            // Same Russian-UI speed conversion as WriteRegistry: 15 kph becomes 15*1000/3600 =
            // 4.17, rounded to 4.
            if (CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "ru") {
                windSpd = 0;
                try {
                    windSpd = decimal.Parse(dayWeatherInfoPart.windSpd, NumberStyles.Integer);
                }
                catch (FormatException) {
                }
                if (metric == "m") {
                    // kph to m/s
                    windSpd = decimal.Round(windSpd * 1000 / 60 / 60, 0);
                }
                else {
                    // mph to m/s
                    windSpd = decimal.Round(windSpd * 1609 / 60 / 60, 0);
                }
                dayWeatherInfoPart.windSpd = windSpd.ToString("#", CultureInfo.InvariantCulture);
            }

            string windDir = translateWindDir(dayWeatherInfoPart.windDir);
            string windSpeed = translateWindSpd(dayWeatherInfoPart.windSpd);

            keyPart.SetValue("WindDir", windDir, RegistryValueKind.String);
            keyPart.SetValue("WindSpd", windSpeed, RegistryValueKind.String);
            keyPart.SetValue("WindGust", dayWeatherInfoPart.windGust, RegistryValueKind.String);
            string windText = windDir + " " + windSpeed + " " + veloName;
            keyPart.SetValue("WindText", windText, RegistryValueKind.String);
            keyPart.SetValue("Precip", dayWeatherInfoPart.ppcp, RegistryValueKind.String);
            keyPart.SetValue("Hmid", dayWeatherInfoPart.hmid, RegistryValueKind.String);
            keyPart.Close();
        }

        /// <summary>
        /// Turns feed text into a resource key by lowercasing it and removing every character from
        /// space through slash, then returns the localized string, or empty text when no resource
        /// has that key.
        /// </summary>
        private static string translateCondition(string cond) {
            Regex reg;
            // The class [ -/] is a range covering space and punctuation such as -, . and /, so
            // Partly Cloudy becomes partlycloudy and N/A becomes na.
            reg = new Regex("[ -/]");
            cond = reg.Replace(cond.ToLower(), "");
            cond = ValmeRen.strings.ResourceManager.GetString(cond);
            if (cond == null) {
                return "";
            }
            return cond;
        }
        /// <summary>
        /// Translates a wind direction abbreviation, ex. SW, WSW or ESE, using the localized compass letters
        /// </summary>
        /// <param name="windDir"></param>
        /// <returns></returns>
        private static string translateWindDir(string windDir) {
            // Both checks ignore case, while the N/A check below is exact.
            if (string.Compare(windDir, "CALM", true) == 0 || string.Compare(windDir, "VAR", true) == 0) {
                return ""; //EMPTY
            }
            if (windDir == "N/A") {
                return translateCondition(windDir);
            }
            // The resource string must hold at least four characters, for north, south, west and
            // east in that order; WSW becomes its third, second and third characters.
            string nswe = ValmeRen.strings.nswe;
            string res = windDir.Replace('N', nswe[0]);
            res = res.Replace('S', nswe[1]);
            res = res.Replace('W', nswe[2]);
            res = res.Replace('E', nswe[3]);

            return res;
        }

        /// <summary>
        /// Turns CALM or VAR, in any case, into 0 so the speed reads as a number; other text passes
        /// through unchanged.
        /// </summary>
        private static string translateWindSpd(string windSpd) {
            if (string.Compare(windSpd, "CALM", true) == 0 || string.Compare(windSpd, "VAR", true) == 0) {
                return "0";
            }
            return windSpd;
        }

        /// <summary>
        /// Same normalization as translateCondition, but looks up name_ plus the key, so unit
        /// labels use a separate set of resources.
        /// </summary>
        private static string translateOtherName(string name) {
            Regex reg;
            reg = new Regex("[ -/]");
            name = reg.Replace(name.ToLower(), "");
            name = ValmeRen.strings.ResourceManager.GetString("name_" + name);
            if (name == null) {
                return "";
            }
            return name;
        }

        /// <summary>
        /// Books the next runs with the Windows CE scheduler from the Update settings. Times at or
        /// within two minutes of now move to the next day, and the earliest remaining time is
        /// booked with CeRunAppAtTime.
        /// </summary>
        private static void Schedule() {
            // Intervals under five minutes, including a negative one, are treated as no interval.
            if (updateEvery.TotalMinutes < 5) {
                updateEvery = new TimeSpan();
            }
            // Cradle 1 books a run at every network connection; Cradle 0 clears that booking.
            CeRunAppAtEvent(appName, updateWhenCradle ? NOTIFICATION_EVENT_NET_CONNECT : NOTIFICATION_EVENT_NONE);
            // With no fixed times and no interval, no timed run is booked, but the network-connect
            // setting above still applies.
            if (updateTime.Count == 0 && updateEvery.Ticks == 0) {
                return;
            }
            // The interval becomes one more candidate time: Every 01:00 at 08:00 adds 09:00.
            if (updateEvery.Ticks > 0) {
                updateTime.Add(DateTime.Now.Add(updateEvery));
            }
            // The two-minute margin keeps a run from being booked for a moment already past or
            // about to pass.
            DateTime needTime = DateTime.Now;
            needTime = needTime.AddMinutes(2);

            DateTime earliest;
            earliest = DateTime.MaxValue;
            for (int i = 0; i < updateTime.Count; i++) {
                DateTime dt = updateTime[i];

                // Example at 08:00 with times 07:30 and 12:00 and Every 01:00: 07:30 moves to the
                // next day, 12:00 and 09:00 stay, and 09:00 is the earliest, so it is booked.
                if (dt.CompareTo(needTime) <= 0) {
                    updateTime[i] = updateTime[i].AddDays(1);
                }

                if (updateTime[i].CompareTo(earliest) < 0) {
                    earliest = updateTime[i];
                }
            }

            // Fields are filled from the chosen local time; DayOfWeek casts Sunday to 0.
            SystemTime time = new SystemTime();
            time.wDay = (ushort)earliest.Day;
            time.wDayOfWeek = (ushort)earliest.DayOfWeek;
            time.wHour = (ushort)earliest.Hour;
            time.wMilliseconds = (ushort)earliest.Millisecond;
            time.wMinute = (ushort)earliest.Minute;
            time.wMonth = (ushort)earliest.Month;
            time.wSecond = (ushort)earliest.Second;
            time.wYear = (ushort)earliest.Year;

            // Booked with the same executable path, so the system relaunches this program with
            // AppRunAtTime, which Main recognises as a scheduled run.
            CeRunAppAtTime(appName, time);
        }
    }
}
