/*
 * Exceptions Main catches to report a malformed or missing configuration file.
 */
namespace ValmeRen {
    using System;

    class EConfigException : Exception {
    }

    class EConfigNotFoundException : Exception {
    }

}
