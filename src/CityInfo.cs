/*
 * One configured city: display name, request code and unit system.
 */
namespace ValmeRen {
    partial class Program {
        private class CityInfo {
            public string name;
            public string code;
            public string unit;
        }
    }
}
