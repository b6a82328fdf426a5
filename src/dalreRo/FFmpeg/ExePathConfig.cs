namespace dalreRo.FFmpeg
{
    /// <summary>
    /// ffmpeg.exe is deployed beside the add-in in its Resources folder.
    /// </summary>
    public class ExePathConfig
    {
        public static readonly ExePathConfig Instance = new ExePathConfig();

        public string FFmpegPath
        {
            get { return ThisAddIn.GetExternalExeFilePath("\\Resources\\ffmpeg.exe"); }
        }

        /// <summary>
        /// A path inside ffmpeg's folder: Executor takes its directory as the working directory.
        /// </summary>
        public string FFWorkDirPath
        {
            get { return FFmpegPath; }
        }
    }
}
