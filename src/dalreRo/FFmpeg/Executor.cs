/*
 * Starts an external program with redirected UTF-8 output, reads one of its two output streams,
 * waits for it to exit, and returns the text it read. Execute closes any earlier process before it
 * starts and again in finally, so p refers to a process only while a call is running. Close and
 * Status work on that shared field. onStart receives the process id right after start. Any
 * exception is logged and turns into a null result.
 */
using System.Diagnostics;

namespace dalreRo.FFmpeg
{
    public class Executor
    {
        private string ExePath;
        private string Params;
        /// <summary>
        /// Holds the process of the Execute call that is running and is null at other times,
        /// because Execute clears it before and after the call.
        /// </summary>
        private Process p;

        private const bool SHOW_ERR_MSG = true;

        public Executor(string exePath, string param)
        {
            this.ExePath = exePath;
            this.Params = param;
        }


        /// <summary>
        /// When true, Execute returns standard error and drains standard output in the background;
        /// when false, the reverse.
        /// </summary>
        public bool GetOutputErr { get; set; }

        /// <summary>
        /// When true, the whole stream is returned; when false, each line overwrites r, so only the
        /// last line read is returned, or an empty string if there was none.
        /// </summary>
        public bool GetOutputAll { get; set; }

        /// <summary>
        /// Called with the new process id after Start and before any output is read.
        /// </summary>
        public System.Action<int> onStart { get; set; }

        public string Execute()
        {
            this.Close();
            try
            {
                using (this.p = new Process())
                {
                    // GetDirectoryName keeps only the parent part of the configured path, so
                    // "C:\\ff\\bin\\" gives "C:\\ff\\bin". A value with no directory part gives
                    // null or empty and triggers the exception below.
                    string dirname = System.IO.Path.GetDirectoryName(ExePathConfig.Instance.FFWorkDirPath);
                    System.Console.WriteLine("workdir={0}",dirname);
                    if (string.IsNullOrWhiteSpace(dirname)) {
                        // The catch below handles this exception, so the caller gets null and a
                        // log entry rather than the exception.
                        throw new System.ApplicationException("work directory is null");
                    }
                    var info = new ProcessStartInfo(this.ExePath)
                    {
                        Arguments = this.Params,
                        CreateNoWindow = true,
                        RedirectStandardError = true,
                        RedirectStandardOutput = true,
                        UseShellExecute = false,
                        WorkingDirectory = dirname, // 指定工作路径（如果不指定会导致无法加载所在dll）
                        StandardOutputEncoding = System.Text.Encoding.UTF8,
                        StandardErrorEncoding = System.Text.Encoding.UTF8
                    };
                    System.Console.WriteLine("info={0}",info);
                    System.Console.WriteLine("exe={0}",info.FileName);
                    System.Console.WriteLine("params={0}",info.Arguments);
                    this.p.StartInfo = info;
                    this.p.Start();
                    if (this.onStart != null)
                    {
                        this.onStart(this.p.Id);
                    }
                    string r = string.Empty;
                    System.IO.StreamReader sOut;
                    // The stream that is not returned is drained in the background, or the child
                    // blocks once that pipe is full and this call never returns.
                    if (GetOutputErr)
                    {
                        sOut = this.p.StandardError;
                        this.p.BeginOutputReadLine();
                    }
                    else
                    {
                        sOut = this.p.StandardOutput;
                        this.p.BeginErrorReadLine();
                    }
                    if (GetOutputAll)
                    {
                        r = sOut.ReadToEnd();
                        System.Console.Error.WriteLine("Err: {0}",r);
                    }
                    else
                    {
                        while (!sOut.EndOfStream)
                        {
                            r = sOut.ReadLine();
                            System.Console.Error.WriteLine("Err: {0}",r);
                        }
                    }
                    // The stream has already reached its end here, so this waits only for the
                    // process to finish exiting.
                    this.p.WaitForExit();

                    return r;
                }
            }
            catch (System.Exception e)
            {
                // Every failure, including a missing work directory or an executable that will not
                // start, ends up here and produces null. finally still runs Close.
                ThisAddIn.log.Error(e.Message);
                return null;
            }
            finally
            {
                this.Close();
            }
        }

        /// <summary>
        /// Returns true only if a process was being held. Process.Close releases the handle and
        /// does not end the program itself.
        /// </summary>
        public bool Close()
        {
            if (this.p != null)
            {
                this.p.Close();
                this.p.Dispose();
                this.p = null;
                return true;
            }
            return false;
        }

        public bool Status()
        {
            // False whenever no process is held. Otherwise it reports Process.Responding.
            return this.p != null && this.p.Responding;
        }
    }
}
