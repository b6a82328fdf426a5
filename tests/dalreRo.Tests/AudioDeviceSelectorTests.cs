/*
 * Checks that AudioDeviceSelector's private parser keeps only the audio device names from a
 * recorded DirectShow device listing.
 */
using System.Collections.Generic;
using System.Reflection;
using Xunit;
using dalreRo.Device;

namespace dalreRo.Tests
{
    public class AudioDeviceSelectorTests
    {
        // What "ffmpeg -f dshow -list_devices true -i dummy" prints on its error stream.
        private const string Listing =
            "[dshow @ 0000021c] DirectShow video devices (some may be both video and audio devices)\r\n" +
            "[dshow @ 0000021c]  \"Integrated Camera\"\r\n" +
            "[dshow @ 0000021c]     Alternative name \"@device_pnp_\\\\?\\usb#vid_04f2&pid_b6dd\"\r\n" +
            "[dshow @ 0000021c] DirectShow audio devices\r\n" +
            "[dshow @ 0000021c]  \"麦克风 (Realtek High Definition Audio)\"\r\n" +
            "[dshow @ 0000021c]     Alternative name \"@device_cm_{33D9A762-90C8-11D0-BD43-00A0C911CE86}\\wave_{1A2B}\"\r\n" +
            "[dshow @ 0000021c]  \"立体声混音 (Realtek High Definition Audio)\"\r\n" +
            "[dshow @ 0000021c]     Alternative name \"@device_cm_{33D9A762-90C8-11D0-BD43-00A0C911CE86}\\wave_{3C4D}\"\r\n" +
            "dummy: Immediate exit requested\r\n";

        // The parse that GetAudioListByFfprobe applies to ffmpeg's output; the call itself runs
        // ffmpeg.exe beside the add-in.
        private static List<string> FindDevices(string errOut)
        {
            // The lookup depends on the exact name "findDev" and on the method being non-public
            // and static. If either changes, GetMethod returns null and Invoke throws before any
            // assertion runs.
            MethodInfo findDev = typeof(AudioDeviceSelector).GetMethod("findDev", BindingFlags.NonPublic | BindingFlags.Static);
            return (List<string>)findDev.Invoke(null, new object[] { errOut });
        }

        [Fact]
        public void ListsEachAudioDeviceOnce()
        {
            // The camera is listed under the video heading, so it is dropped. The "Alternative
            // name" lines also hold quoted text but must not add entries. The two microphones come
            // back in listing order.
            Assert.Equal(new[]
            {
                "麦克风 (Realtek High Definition Audio)",
                "立体声混音 (Realtek High Definition Audio)"
            }, FindDevices(Listing));
        }
    }
}
