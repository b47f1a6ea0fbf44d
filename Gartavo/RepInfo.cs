/*
 * Static report settings shared by the whole process: a time range and format strings for
 * decimals.
 */
using System;

namespace Gartavo
{
    public struct RepInfo
    {
        public static DateTime StartTime;
        public static DateTime EndTime;
        public static string DecimalFt="f2";
        public static string DecimalRPT="0.00";
        public static string RPTTimeScope=StartTime.ToString()+"-"+EndTime.ToString();
    }
}
