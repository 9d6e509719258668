/*
 * Builds a processor identification string for this machine. Where /proc/cpuinfo exists it is
 * parsed into key and value pairs, and the values of a fixed list of keys are joined with hyphens
 * in list order; otherwise the Windows PROCESSOR_IDENTIFIER variable is returned, or an empty
 * string when it is unset.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace VELRODEX.Core
{
    /// <summary>
    /// 本机的硬件信息
    /// </summary>
    public static class ComputerDevices
    {
        /// <summary>
        /// /proc/cpuinfo中标识处理器型号的项(x86与ARM)
        /// </summary>
        private static readonly string[] CpuInfoKeys = { "vendor_id", "cpu family", "model", "stepping", "CPU implementer", "CPU architecture", "CPU variant", "CPU part", "CPU revision", "Serial" };

        /// <summary>
        /// 取本机处理器的标识：Linux读/proc/cpuinfo，Windows读环境变量PROCESSOR_IDENTIFIER
        /// </summary>
        public static string GetProcessor()
        {
            // The presence of this file is the platform test: with no file the environment
            // variable is used.
            if (!File.Exists("/proc/cpuinfo"))
            {
                return Environment.GetEnvironmentVariable("PROCESSOR_IDENTIFIER") ?? "";
            }
            // 每项取第一次出现的值(即第一个处理器的)
            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines("/proc/cpuinfo"))
            {
                int n = line.IndexOf(':');
                // n > 0 skips lines without a colon and lines starting with one, so the blank
                // lines between processor blocks are ignored.
                if (n > 0)
                {
                    string key = line.Substring(0, n).Trim();
                    if (!values.ContainsKey(key))
                    {
                        values.Add(key, line.Substring(n + 1).Trim());
                    }
                }
            }
            List<string> id = new List<string>();
            foreach (string key in CpuInfoKeys)
            {
                if (values.ContainsKey(key))
                {
                    id.Add(values[key]);
                }
            }
            // Keys missing on this CPU are left out; e.g. an x86 entry with vendor_id
            // GenuineIntel, cpu family 6, model 158 and stepping 10 yields GenuineIntel-6-158-10.
            return string.Join("-", id.ToArray());
        }
    }
}
