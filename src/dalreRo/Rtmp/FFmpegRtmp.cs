/*
 * Streams audio from a named DirectShow capture device to an RTMP URL through FFmpeg, in one of
 * two ways. PushAudioByDevice runs FFmpeg through Executor and does not return until FFmpeg exits.
 * PushAudioByDeviceV2 starts the Process directly and returns at once, draining standard error
 * through events and restarting the voice recorder when the process exits. The static fields let
 * the Stop methods reach whatever the last push started.
 */
using System;
using System.Diagnostics;
using System.Text;
using dalreRo.FFmpeg;

namespace dalreRo.Rtmp
{
    public class FFmpegRtmp
    {
        public static Executor executor;
        public static Process process;

        /// <summary>
        /// Blocks until FFmpeg ends, because Execute waits for the process to exit. At 32k, the
        /// audio bitrate is half the one used in the V2 path.
        /// </summary>
        public static Executor PushAudioByDevice(string device, string rtmpUrl)
        {
            //名称 转换编码
            Encoding u = Encoding.UTF8;
            Encoding g = Encoding.GetEncoding("gbk");
            byte[] u_bs = u.GetBytes(device);
            byte[] g_bs = Encoding.Convert(u, g, u_bs);
            string devGBk = g.GetString(g_bs);
            Console.WriteLine("name={0}, encoded={1}", device, devGBk);

            // The device name and the URL both go through QuoteArgument, so names with spaces stay
            // one argument.
            var param = " -f dshow -i audio=" + QuoteArgument(device) + " -vcodec libx264 -acodec aac -b:a 32k -strict -2 -f flv " + QuoteArgument(rtmpUrl);
            executor = new Executor(ExePathConfig.Instance.FFmpegPath, param);
            executor.GetOutputAll = false;
            // Standard output becomes the returned stream, read line by line, while standard error
            // is drained in the background.
            executor.GetOutputErr = false;
            executor.Execute();
            return executor;
        }

        public static void StopPushAudio()
        {
            if (executor != null)
            {
                executor.Close();
            }
        }

        /// <summary>
        /// Returns as soon as FFmpeg has started; the caller ends the stream with StopPushAudioV2.
        /// </summary>
        public static Process PushAudioByDeviceV2(string device, string rtmpUrl)
        {
            process = new Process
            {
                StartInfo =
                {
                    FileName = ExePathConfig.Instance.FFmpegPath,
                           Arguments = " -f dshow -i audio=" + QuoteArgument(device) + " -vcodec libx264 -acodec aac -b:a 64k -strict -2 -f flv " + QuoteArgument(rtmpUrl),
                    UseShellExecute = false,
                    RedirectStandardError = true,
                    CreateNoWindow = true
                },
                EnableRaisingEvents = true
            };
            // The handler is attached before Start so that no error line is missed once reading
            // begins; Output discards every line.
            process.ErrorDataReceived += new DataReceivedEventHandler(Output);
            process.Start();
            process.Exited += Process_Exited;
            // Reading standard error continuously keeps the redirected pipe from filling up.
            process.BeginErrorReadLine();

            return process;
        }

        private static string QuoteArgument(string value)
        {
            // Removes every double quote and then wraps the value in quotes; null becomes a pair
            // of quotes around nothing. For example, a"b c becomes "ab c".
            return "\"" + (value ?? string.Empty).Replace("\"", string.Empty) + "\"";
        }

        private static void Process_Exited(object sender, EventArgs e)
        {
            // The voice recorder restarts only if the add-in is still broadcasting with audio
            // enabled.
            if (Globals.ThisAddIn.IsBroadcasting && Globals.ThisAddIn.config.EnableAudio)
            {
                Globals.ThisAddIn.voiceRecorder.Start();
            }
        }

        public static void StopPushAudioV2()
        {
            if (process != null)
            {
                process.Close();
                process.Dispose();
            }
        }

        private static void Output(object sender, DataReceivedEventArgs e)
        {
        }


    }
}
