/*
 * Runs the FFmpeg executable with DirectShow device-listing arguments and extracts audio capture
 * device names from the text it prints. GetAudioListByFfprobe sets up an Executor to return the
 * whole standard-error stream, logs it, and passes it to findDev. findDev gives back a list of
 * names, or null when there is no output or no usable audio section.
 */
using dalreRo.FFmpeg;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace dalreRo.Device
{
    public class AudioDeviceSelector
    {
        public static List<String> GetAudioListByFfprobe()
        {
            var param = " -f dshow -list_devices true -i dummy -hide_banner";
            Console.WriteLine("\nparam={0}",param);
            Executor executor = new Executor(ExePathConfig.Instance.FFmpegPath, param);
            // With both flags set, Execute returns all of standard error in one string, and the
            // device list is read from that stream.
            executor.GetOutputAll = true;
            executor.GetOutputErr = true;
            // Execute returns null when it fails, and findDev then returns null as well.
            string msg = executor.Execute();
            Console.WriteLine("msg={0}",msg);
            List<String> names = findDev(msg);
            // names can be null, so the log prints 0 in that case instead of throwing.
            Console.WriteLine("names.len= {0}",names == null ? 0 : names.Count);
            return names;

        }

        /// <summary>
        /// Takes the first quoted text on each line after the audio header. Lines without quotes
        /// and "Alternative name" lines are skipped. Returns null when the header is missing or is
        /// the last line.
        /// </summary>
        private static List<string> findDev(string errOut)
        {
            if (string.IsNullOrEmpty(errOut)) {
                return null;
            }
            // Splitting on '\n' alone leaves a trailing '\r' on Windows lines, but only the quoted
            // part of each line is used, so the '\r' never reaches a name.
            string[] lines = errOut.Split(new char[]{'\n'});
            if (lines.Length == 0) {
                return null;
            }
            bool found = false;
            int idx = 0;
            for (; idx < lines.Length; idx++)
            {
                if (lines[idx].Contains("DirectShow audio devices")) {
                    found = true;
                    break;
                }
            }
            // idx equals the last index when the header is the final line, so no device lines
            // could follow it.
            if (!found || idx == lines.Length - 1) {
                return null;
            }
            List<string> names = new List<string>();
            // Matches a double quote, then any run of non-quote characters, then a closing quote,
            // and Match keeps only the first such run. For example, a line ending in "Mic 1" gives
            // Mic 1, and a line with no quotes gives "", which is skipped.
            Regex r = new Regex("\"[^\"]*\"");
            for (int i = idx + 1; i < lines.Length; i++)
            {
                // 匹配",并替换为空,再加入集合；Alternative name行是设备的内部标识，不是设备
                string name = r.Match(lines[i]).Value.Replace("\"","");
                if (name != "" && !lines[i].Contains("Alternative name"))
                    names.Add(name);
            }
            return names;
        }
    }

}
