/*
 * Returns an empty string for null or empty input, else the input unchanged.
 */
using System;

namespace SmartSignSpool {
    public static class Extension {
        public static string ToText(this string value) {
            if (String.IsNullOrEmpty(value))
                return "";
            else
                return value;
        }
    }
}
