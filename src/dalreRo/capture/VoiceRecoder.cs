using System.Collections.Generic;
using System.Diagnostics;
using dalreRo.Device;
using dalreRo.Rtmp;

namespace dalreRo.capture
{
    /// <summary>
    /// 语音推流：把选中的音频设备通过ffmpeg推到直播地址
    /// </summary>
    public class VoiceRecoder
    {
        public static List<string> candidateDevices;

        public static string device;

        private Process process;

        public void RefreshDeviceList()
        {
            candidateDevices = AudioDeviceSelector.GetAudioListByFfprobe();
        }

        public void Start()
        {
            // Ends a push that is still running, so a changed device replaces it.
            Stop();
            process = FFmpegRtmp.PushAudioByDeviceV2(device, Config._streamPushAddress);
        }

        public void Stop()
        {
            // Process.Close alone leaves ffmpeg running. Exit events are switched off first, so
            // ending the push on purpose does not restart it.
            if (process != null && !process.HasExited)
            {
                process.EnableRaisingEvents = false;
                process.Kill();
            }
            process = null;
            FFmpegRtmp.StopPushAudioV2();
        }
    }
}
