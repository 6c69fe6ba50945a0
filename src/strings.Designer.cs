namespace ValmeRen {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class strings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal strings() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ValmeRen.strings", typeof(strings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string afewclouds {
            get {
                return ResourceManager.GetString("afewclouds", resourceCulture);
            }
        }
        
        internal static string amcloudspmsun {
            get {
                return ResourceManager.GetString("amcloudspmsun", resourceCulture);
            }
        }
        
        internal static string amcloudspmsunwind {
            get {
                return ResourceManager.GetString("amcloudspmsunwind", resourceCulture);
            }
        }
        
        internal static string amdrizzle {
            get {
                return ResourceManager.GetString("amdrizzle", resourceCulture);
            }
        }
        
        internal static string amfogpmclouds {
            get {
                return ResourceManager.GetString("amfogpmclouds", resourceCulture);
            }
        }
        
        internal static string amfogpmsun {
            get {
                return ResourceManager.GetString("amfogpmsun", resourceCulture);
            }
        }
        
        internal static string amlightrain {
            get {
                return ResourceManager.GetString("amlightrain", resourceCulture);
            }
        }
        
        internal static string amlightrainwind {
            get {
                return ResourceManager.GetString("amlightrainwind", resourceCulture);
            }
        }
        
        internal static string amlightsnow {
            get {
                return ResourceManager.GetString("amlightsnow", resourceCulture);
            }
        }
        
        internal static string amlightsnowwind {
            get {
                return ResourceManager.GetString("amlightsnowwind", resourceCulture);
            }
        }
        
        internal static string amlightwintrymix {
            get {
                return ResourceManager.GetString("amlightwintrymix", resourceCulture);
            }
        }
        
        internal static string amrain {
            get {
                return ResourceManager.GetString("amrain", resourceCulture);
            }
        }
        
        internal static string amrainice {
            get {
                return ResourceManager.GetString("amrainice", resourceCulture);
            }
        }
        
        internal static string amrainsnow {
            get {
                return ResourceManager.GetString("amrainsnow", resourceCulture);
            }
        }
        
        internal static string amrainsnowshowers {
            get {
                return ResourceManager.GetString("amrainsnowshowers", resourceCulture);
            }
        }
        
        internal static string amrainsnowwind {
            get {
                return ResourceManager.GetString("amrainsnowwind", resourceCulture);
            }
        }
        
        internal static string amrainwind {
            get {
                return ResourceManager.GetString("amrainwind", resourceCulture);
            }
        }
        
        internal static string amshowers {
            get {
                return ResourceManager.GetString("amshowers", resourceCulture);
            }
        }
        
        internal static string amshowerswind {
            get {
                return ResourceManager.GetString("amshowerswind", resourceCulture);
            }
        }
        
        internal static string amsnow {
            get {
                return ResourceManager.GetString("amsnow", resourceCulture);
            }
        }
        
        internal static string amsnowshowers {
            get {
                return ResourceManager.GetString("amsnowshowers", resourceCulture);
            }
        }
        
        internal static string amsnowshowerswind {
            get {
                return ResourceManager.GetString("amsnowshowerswind", resourceCulture);
            }
        }
        
        internal static string amtstorms {
            get {
                return ResourceManager.GetString("amtstorms", resourceCulture);
            }
        }
        
        internal static string amwintrymix {
            get {
                return ResourceManager.GetString("amwintrymix", resourceCulture);
            }
        }
        
        internal static string blowingsandandwindy {
            get {
                return ResourceManager.GetString("blowingsandandwindy", resourceCulture);
            }
        }
        
        internal static string blowingsnow {
            get {
                return ResourceManager.GetString("blowingsnow", resourceCulture);
            }
        }
        
        internal static string clear {
            get {
                return ResourceManager.GetString("clear", resourceCulture);
            }
        }
        
        internal static string cloudsearlyclearinglate {
            get {
                return ResourceManager.GetString("cloudsearlyclearinglate", resourceCulture);
            }
        }
        
        internal static string cloudy {
            get {
                return ResourceManager.GetString("cloudy", resourceCulture);
            }
        }
        
        internal static string cloudyandwindy {
            get {
                return ResourceManager.GetString("cloudyandwindy", resourceCulture);
            }
        }
        
        internal static string cloudywind {
            get {
                return ResourceManager.GetString("cloudywind", resourceCulture);
            }
        }
        
        internal static string driftingsnow {
            get {
                return ResourceManager.GetString("driftingsnow", resourceCulture);
            }
        }
        
        internal static string drizzle {
            get {
                return ResourceManager.GetString("drizzle", resourceCulture);
            }
        }
        
        internal static string drizzlefog {
            get {
                return ResourceManager.GetString("drizzlefog", resourceCulture);
            }
        }
        
        internal static string errConfigFile {
            get {
                return ResourceManager.GetString("errConfigFile", resourceCulture);
            }
        }
        
        internal static string errConfigNotFound {
            get {
                return ResourceManager.GetString("errConfigNotFound", resourceCulture);
            }
        }
        
        internal static string errUpdateData {
            get {
                return ResourceManager.GetString("errUpdateData", resourceCulture);
            }
        }
        
        internal static string fair {
            get {
                return ResourceManager.GetString("fair", resourceCulture);
            }
        }
        
        internal static string fairandwindy {
            get {
                return ResourceManager.GetString("fairandwindy", resourceCulture);
            }
        }
        
        internal static string falling {
            get {
                return ResourceManager.GetString("falling", resourceCulture);
            }
        }
        
        internal static string fewshowers {
            get {
                return ResourceManager.GetString("fewshowers", resourceCulture);
            }
        }
        
        internal static string fewshowerswind {
            get {
                return ResourceManager.GetString("fewshowerswind", resourceCulture);
            }
        }
        
        internal static string fewsnowshowers {
            get {
                return ResourceManager.GetString("fewsnowshowers", resourceCulture);
            }
        }
        
        internal static string fewsnowshowerswind {
            get {
                return ResourceManager.GetString("fewsnowshowerswind", resourceCulture);
            }
        }
        
        internal static string flurries {
            get {
                return ResourceManager.GetString("flurries", resourceCulture);
            }
        }
        
        internal static string flurrieswind {
            get {
                return ResourceManager.GetString("flurrieswind", resourceCulture);
            }
        }
        
        internal static string fog {
            get {
                return ResourceManager.GetString("fog", resourceCulture);
            }
        }
        
        internal static string fogclouds {
            get {
                return ResourceManager.GetString("fogclouds", resourceCulture);
            }
        }
        
        internal static string foggy {
            get {
                return ResourceManager.GetString("foggy", resourceCulture);
            }
        }
        
        internal static string freezingrain {
            get {
                return ResourceManager.GetString("freezingrain", resourceCulture);
            }
        }
        
        internal static string haze {
            get {
                return ResourceManager.GetString("haze", resourceCulture);
            }
        }
        
        internal static string heavydrizzle {
            get {
                return ResourceManager.GetString("heavydrizzle", resourceCulture);
            }
        }
        
        internal static string heavyrain {
            get {
                return ResourceManager.GetString("heavyrain", resourceCulture);
            }
        }
        
        internal static string heavyrainshower {
            get {
                return ResourceManager.GetString("heavyrainshower", resourceCulture);
            }
        }
        
        internal static string heavyrainshowerandwindy {
            get {
                return ResourceManager.GetString("heavyrainshowerandwindy", resourceCulture);
            }
        }
        
        internal static string heavyrainwind {
            get {
                return ResourceManager.GetString("heavyrainwind", resourceCulture);
            }
        }
        
        internal static string heavysnow {
            get {
                return ResourceManager.GetString("heavysnow", resourceCulture);
            }
        }
        
        internal static string heavytstorm {
            get {
                return ResourceManager.GetString("heavytstorm", resourceCulture);
            }
        }
        
        internal static string heavytstormandwindy {
            get {
                return ResourceManager.GetString("heavytstormandwindy", resourceCulture);
            }
        }
        
        internal static string heavytstorms {
            get {
                return ResourceManager.GetString("heavytstorms", resourceCulture);
            }
        }
        
        internal static string heavytstormswind {
            get {
                return ResourceManager.GetString("heavytstormswind", resourceCulture);
            }
        }
        
        internal static string hvyrainfreezingrain {
            get {
                return ResourceManager.GetString("hvyrainfreezingrain", resourceCulture);
            }
        }
        
        internal static string icetorain {
            get {
                return ResourceManager.GetString("icetorain", resourceCulture);
            }
        }
        
        internal static string isolatedtstorms {
            get {
                return ResourceManager.GetString("isolatedtstorms", resourceCulture);
            }
        }
        
        internal static string isotstormswind {
            get {
                return ResourceManager.GetString("isotstormswind", resourceCulture);
            }
        }
        
        internal static string lightdrizzle {
            get {
                return ResourceManager.GetString("lightdrizzle", resourceCulture);
            }
        }
        
        internal static string lightfreezingdrizzle {
            get {
                return ResourceManager.GetString("lightfreezingdrizzle", resourceCulture);
            }
        }
        
        internal static string lightfreezingrain {
            get {
                return ResourceManager.GetString("lightfreezingrain", resourceCulture);
            }
        }
        
        internal static string lightrain {
            get {
                return ResourceManager.GetString("lightrain", resourceCulture);
            }
        }
        
        internal static string lightrainandfog {
            get {
                return ResourceManager.GetString("lightrainandfog", resourceCulture);
            }
        }
        
        internal static string lightrainandfreezingrain {
            get {
                return ResourceManager.GetString("lightrainandfreezingrain", resourceCulture);
            }
        }
        
        internal static string lightrainandwindy {
            get {
                return ResourceManager.GetString("lightrainandwindy", resourceCulture);
            }
        }
        
        internal static string lightrainfog {
            get {
                return ResourceManager.GetString("lightrainfog", resourceCulture);
            }
        }
        
        internal static string lightrainfreezingrain {
            get {
                return ResourceManager.GetString("lightrainfreezingrain", resourceCulture);
            }
        }
        
        internal static string lightrainshower {
            get {
                return ResourceManager.GetString("lightrainshower", resourceCulture);
            }
        }
        
        internal static string lightrainshowerandwindy {
            get {
                return ResourceManager.GetString("lightrainshowerandwindy", resourceCulture);
            }
        }
        
        internal static string lightrainwind {
            get {
                return ResourceManager.GetString("lightrainwind", resourceCulture);
            }
        }
        
        internal static string lightrainwiththunder {
            get {
                return ResourceManager.GetString("lightrainwiththunder", resourceCulture);
            }
        }
        
        internal static string lightsnow {
            get {
                return ResourceManager.GetString("lightsnow", resourceCulture);
            }
        }
        
        internal static string lightsnowandfog {
            get {
                return ResourceManager.GetString("lightsnowandfog", resourceCulture);
            }
        }
        
        internal static string lightsnowgrains {
            get {
                return ResourceManager.GetString("lightsnowgrains", resourceCulture);
            }
        }
        
        internal static string lightsnowlate {
            get {
                return ResourceManager.GetString("lightsnowlate", resourceCulture);
            }
        }
        
        internal static string lightsnowshower {
            get {
                return ResourceManager.GetString("lightsnowshower", resourceCulture);
            }
        }
        
        internal static string lightsnowshowerwind {
            get {
                return ResourceManager.GetString("lightsnowshowerwind", resourceCulture);
            }
        }
        
        internal static string lightsnowwind {
            get {
                return ResourceManager.GetString("lightsnowwind", resourceCulture);
            }
        }
        
        internal static string mist {
            get {
                return ResourceManager.GetString("mist", resourceCulture);
            }
        }
        
        internal static string mostlyclear {
            get {
                return ResourceManager.GetString("mostlyclear", resourceCulture);
            }
        }
        
        internal static string mostlyclearwind {
            get {
                return ResourceManager.GetString("mostlyclearwind", resourceCulture);
            }
        }
        
        internal static string mostlycloudy {
            get {
                return ResourceManager.GetString("mostlycloudy", resourceCulture);
            }
        }
        
        internal static string mostlycloudyandwindy {
            get {
                return ResourceManager.GetString("mostlycloudyandwindy", resourceCulture);
            }
        }
        
        internal static string mostlycloudywind {
            get {
                return ResourceManager.GetString("mostlycloudywind", resourceCulture);
            }
        }
        
        internal static string mostlysunny {
            get {
                return ResourceManager.GetString("mostlysunny", resourceCulture);
            }
        }
        
        internal static string mostlysunnywind {
            get {
                return ResourceManager.GetString("mostlysunnywind", resourceCulture);
            }
        }
        
        internal static string na {
            get {
                return ResourceManager.GetString("na", resourceCulture);
            }
        }
        
        internal static string name_in {
            get {
                return ResourceManager.GetString("name_in", resourceCulture);
            }
        }
        
        internal static string name_km {
            get {
                return ResourceManager.GetString("name_km", resourceCulture);
            }
        }
        
        internal static string name_kmh {
            get {
                return ResourceManager.GetString("name_kmh", resourceCulture);
            }
        }
        
        internal static string name_mi {
            get {
                return ResourceManager.GetString("name_mi", resourceCulture);
            }
        }
        
        internal static string name_mm {
            get {
                return ResourceManager.GetString("name_mm", resourceCulture);
            }
        }
        
        internal static string name_mph {
            get {
                return ResourceManager.GetString("name_mph", resourceCulture);
            }
        }
        
        internal static string nswe {
            get {
                return ResourceManager.GetString("nswe", resourceCulture);
            }
        }
        
        internal static string partlycloudy {
            get {
                return ResourceManager.GetString("partlycloudy", resourceCulture);
            }
        }
        
        internal static string partlycloudyandwindy {
            get {
                return ResourceManager.GetString("partlycloudyandwindy", resourceCulture);
            }
        }
        
        internal static string partlycloudywind {
            get {
                return ResourceManager.GetString("partlycloudywind", resourceCulture);
            }
        }
        
        internal static string patchesoffog {
            get {
                return ResourceManager.GetString("patchesoffog", resourceCulture);
            }
        }
        
        internal static string pmdrizzle {
            get {
                return ResourceManager.GetString("pmdrizzle", resourceCulture);
            }
        }
        
        internal static string pmfog {
            get {
                return ResourceManager.GetString("pmfog", resourceCulture);
            }
        }
        
        internal static string pmlightrain {
            get {
                return ResourceManager.GetString("pmlightrain", resourceCulture);
            }
        }
        
        internal static string pmlightrainice {
            get {
                return ResourceManager.GetString("pmlightrainice", resourceCulture);
            }
        }
        
        internal static string pmlightrainwind {
            get {
                return ResourceManager.GetString("pmlightrainwind", resourceCulture);
            }
        }
        
        internal static string pmlightsnow {
            get {
                return ResourceManager.GetString("pmlightsnow", resourceCulture);
            }
        }
        
        internal static string pmlightsnowwind {
            get {
                return ResourceManager.GetString("pmlightsnowwind", resourceCulture);
            }
        }
        
        internal static string pmrain {
            get {
                return ResourceManager.GetString("pmrain", resourceCulture);
            }
        }
        
        internal static string pmrainsnow {
            get {
                return ResourceManager.GetString("pmrainsnow", resourceCulture);
            }
        }
        
        internal static string pmrainsnowshowers {
            get {
                return ResourceManager.GetString("pmrainsnowshowers", resourceCulture);
            }
        }
        
        internal static string pmrainsnowwind {
            get {
                return ResourceManager.GetString("pmrainsnowwind", resourceCulture);
            }
        }
        
        internal static string pmshowers {
            get {
                return ResourceManager.GetString("pmshowers", resourceCulture);
            }
        }
        
        internal static string pmshowerswind {
            get {
                return ResourceManager.GetString("pmshowerswind", resourceCulture);
            }
        }
        
        internal static string pmsnow {
            get {
                return ResourceManager.GetString("pmsnow", resourceCulture);
            }
        }
        
        internal static string pmsnowshowers {
            get {
                return ResourceManager.GetString("pmsnowshowers", resourceCulture);
            }
        }
        
        internal static string pmsnowshowerswind {
            get {
                return ResourceManager.GetString("pmsnowshowerswind", resourceCulture);
            }
        }
        
        internal static string pmsnowwind {
            get {
                return ResourceManager.GetString("pmsnowwind", resourceCulture);
            }
        }
        
        internal static string pmtstorms {
            get {
                return ResourceManager.GetString("pmtstorms", resourceCulture);
            }
        }
        
        internal static string pmwintrymix {
            get {
                return ResourceManager.GetString("pmwintrymix", resourceCulture);
            }
        }
        
        internal static string rain {
            get {
                return ResourceManager.GetString("rain", resourceCulture);
            }
        }
        
        internal static string rainandsleet {
            get {
                return ResourceManager.GetString("rainandsleet", resourceCulture);
            }
        }
        
        internal static string rainandsnow {
            get {
                return ResourceManager.GetString("rainandsnow", resourceCulture);
            }
        }
        
        internal static string rainfreezingrain {
            get {
                return ResourceManager.GetString("rainfreezingrain", resourceCulture);
            }
        }
        
        internal static string rainshower {
            get {
                return ResourceManager.GetString("rainshower", resourceCulture);
            }
        }
        
        internal static string rainshowerandwindy {
            get {
                return ResourceManager.GetString("rainshowerandwindy", resourceCulture);
            }
        }
        
        internal static string rainsleet {
            get {
                return ResourceManager.GetString("rainsleet", resourceCulture);
            }
        }
        
        internal static string rainsnow {
            get {
                return ResourceManager.GetString("rainsnow", resourceCulture);
            }
        }
        
        internal static string rainsnowshowers {
            get {
                return ResourceManager.GetString("rainsnowshowers", resourceCulture);
            }
        }
        
        internal static string rainsnowshowerslate {
            get {
                return ResourceManager.GetString("rainsnowshowerslate", resourceCulture);
            }
        }
        
        internal static string rainsnowshowerswind {
            get {
                return ResourceManager.GetString("rainsnowshowerswind", resourceCulture);
            }
        }
        
        internal static string rainsnowwind {
            get {
                return ResourceManager.GetString("rainsnowwind", resourceCulture);
            }
        }
        
        internal static string rainthunder {
            get {
                return ResourceManager.GetString("rainthunder", resourceCulture);
            }
        }
        
        internal static string rainthunderwind {
            get {
                return ResourceManager.GetString("rainthunderwind", resourceCulture);
            }
        }
        
        internal static string raintosnow {
            get {
                return ResourceManager.GetString("raintosnow", resourceCulture);
            }
        }
        
        internal static string raintosnowwind {
            get {
                return ResourceManager.GetString("raintosnowwind", resourceCulture);
            }
        }
        
        internal static string rainwind {
            get {
                return ResourceManager.GetString("rainwind", resourceCulture);
            }
        }
        
        internal static string rising {
            get {
                return ResourceManager.GetString("rising", resourceCulture);
            }
        }
        
        internal static string scatteredflurries {
            get {
                return ResourceManager.GetString("scatteredflurries", resourceCulture);
            }
        }
        
        internal static string scatteredflurrieswind {
            get {
                return ResourceManager.GetString("scatteredflurrieswind", resourceCulture);
            }
        }
        
        internal static string scatteredshowers {
            get {
                return ResourceManager.GetString("scatteredshowers", resourceCulture);
            }
        }
        
        internal static string scatteredshowerswind {
            get {
                return ResourceManager.GetString("scatteredshowerswind", resourceCulture);
            }
        }
        
        internal static string scatteredsnowshowers {
            get {
                return ResourceManager.GetString("scatteredsnowshowers", resourceCulture);
            }
        }
        
        internal static string scatteredsnowshowerswind {
            get {
                return ResourceManager.GetString("scatteredsnowshowerswind", resourceCulture);
            }
        }
        
        internal static string scatteredstrongstorms {
            get {
                return ResourceManager.GetString("scatteredstrongstorms", resourceCulture);
            }
        }
        
        internal static string scatteredtstorms {
            get {
                return ResourceManager.GetString("scatteredtstorms", resourceCulture);
            }
        }
        
        internal static string scatteredtstormswind {
            get {
                return ResourceManager.GetString("scatteredtstormswind", resourceCulture);
            }
        }
        
        internal static string shallowfog {
            get {
                return ResourceManager.GetString("shallowfog", resourceCulture);
            }
        }
        
        internal static string showers {
            get {
                return ResourceManager.GetString("showers", resourceCulture);
            }
        }
        
        internal static string showersearly {
            get {
                return ResourceManager.GetString("showersearly", resourceCulture);
            }
        }
        
        internal static string showersinthevicinity {
            get {
                return ResourceManager.GetString("showersinthevicinity", resourceCulture);
            }
        }
        
        internal static string showerslate {
            get {
                return ResourceManager.GetString("showerslate", resourceCulture);
            }
        }
        
        internal static string showerswind {
            get {
                return ResourceManager.GetString("showerswind", resourceCulture);
            }
        }
        
        internal static string showerswindlate {
            get {
                return ResourceManager.GetString("showerswindlate", resourceCulture);
            }
        }
        
        internal static string sleet {
            get {
                return ResourceManager.GetString("sleet", resourceCulture);
            }
        }
        
        internal static string smoke {
            get {
                return ResourceManager.GetString("smoke", resourceCulture);
            }
        }
        
        internal static string snow {
            get {
                return ResourceManager.GetString("snow", resourceCulture);
            }
        }
        
        internal static string snowandfog {
            get {
                return ResourceManager.GetString("snowandfog", resourceCulture);
            }
        }
        
        internal static string snowandicetorain {
            get {
                return ResourceManager.GetString("snowandicetorain", resourceCulture);
            }
        }
        
        internal static string snowgrains {
            get {
                return ResourceManager.GetString("snowgrains", resourceCulture);
            }
        }
        
        internal static string snowshower {
            get {
                return ResourceManager.GetString("snowshower", resourceCulture);
            }
        }
        
        internal static string snowshowersearly {
            get {
                return ResourceManager.GetString("snowshowersearly", resourceCulture);
            }
        }
        
        internal static string snowshowerslate {
            get {
                return ResourceManager.GetString("snowshowerslate", resourceCulture);
            }
        }
        
        internal static string snowshowerwind {
            get {
                return ResourceManager.GetString("snowshowerwind", resourceCulture);
            }
        }
        
        internal static string snowshowerwindearly {
            get {
                return ResourceManager.GetString("snowshowerwindearly", resourceCulture);
            }
        }
        
        internal static string snowtoice {
            get {
                return ResourceManager.GetString("snowtoice", resourceCulture);
            }
        }
        
        internal static string snowtoicewind {
            get {
                return ResourceManager.GetString("snowtoicewind", resourceCulture);
            }
        }
        
        internal static string snowtorain {
            get {
                return ResourceManager.GetString("snowtorain", resourceCulture);
            }
        }
        
        internal static string snowtorainwind {
            get {
                return ResourceManager.GetString("snowtorainwind", resourceCulture);
            }
        }
        
        internal static string snowtowintrymix {
            get {
                return ResourceManager.GetString("snowtowintrymix", resourceCulture);
            }
        }
        
        internal static string snowwind {
            get {
                return ResourceManager.GetString("snowwind", resourceCulture);
            }
        }
        
        internal static string sprinkles {
            get {
                return ResourceManager.GetString("sprinkles", resourceCulture);
            }
        }
        
        internal static string steady {
            get {
                return ResourceManager.GetString("steady", resourceCulture);
            }
        }
        
        internal static string strongstorms {
            get {
                return ResourceManager.GetString("strongstorms", resourceCulture);
            }
        }
        
        internal static string strongstormswind {
            get {
                return ResourceManager.GetString("strongstormswind", resourceCulture);
            }
        }
        
        internal static string sunny {
            get {
                return ResourceManager.GetString("sunny", resourceCulture);
            }
        }
        
        internal static string sunnyandwindy {
            get {
                return ResourceManager.GetString("sunnyandwindy", resourceCulture);
            }
        }
        
        internal static string sunnywind {
            get {
                return ResourceManager.GetString("sunnywind", resourceCulture);
            }
        }
        
        internal static string thunder {
            get {
                return ResourceManager.GetString("thunder", resourceCulture);
            }
        }
        
        internal static string thunderandwintrymix {
            get {
                return ResourceManager.GetString("thunderandwintrymix", resourceCulture);
            }
        }
        
        internal static string thunderinthevicinity {
            get {
                return ResourceManager.GetString("thunderinthevicinity", resourceCulture);
            }
        }
        
        internal static string tshowers {
            get {
                return ResourceManager.GetString("tshowers", resourceCulture);
            }
        }
        
        internal static string tshowerswind {
            get {
                return ResourceManager.GetString("tshowerswind", resourceCulture);
            }
        }
        
        internal static string tstorm {
            get {
                return ResourceManager.GetString("tstorm", resourceCulture);
            }
        }
        
        internal static string tstorms {
            get {
                return ResourceManager.GetString("tstorms", resourceCulture);
            }
        }
        
        internal static string tstormsearly {
            get {
                return ResourceManager.GetString("tstormsearly", resourceCulture);
            }
        }
        
        internal static string tstormslate {
            get {
                return ResourceManager.GetString("tstormslate", resourceCulture);
            }
        }
        
        internal static string tstormswind {
            get {
                return ResourceManager.GetString("tstormswind", resourceCulture);
            }
        }
        
        internal static string widespreaddust {
            get {
                return ResourceManager.GetString("widespreaddust", resourceCulture);
            }
        }
        
        internal static string wintrymix {
            get {
                return ResourceManager.GetString("wintrymix", resourceCulture);
            }
        }
        
        internal static string wintrymixtosnow {
            get {
                return ResourceManager.GetString("wintrymixtosnow", resourceCulture);
            }
        }
        
        internal static string wintrymixwind {
            get {
                return ResourceManager.GetString("wintrymixwind", resourceCulture);
            }
        }
    }
}
