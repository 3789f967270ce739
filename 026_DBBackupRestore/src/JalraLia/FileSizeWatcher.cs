/*
 * Samples a file's length on a System.Timers.Timer so other threads can read the latest value.
 * Start and Stop each refresh once at once, and every Elapsed tick refreshes on a pool thread.
 * Interlocked reads and writes keep the 64-bit size from tearing.
 */
using System.IO;
using System.Timers;

namespace JalraLia
{
    public class FileSizeWatcher
    {
        Timer t0;
        string file;
        long size;
        public long Size
        {
            get { return System.Threading.Interlocked.Read(ref size); }
        }

        public FileSizeWatcher(string file, double interval)
        {
            this.file = file;
            t0 = new Timer(interval);
            t0.Elapsed += new ElapsedEventHandler(t0_Elapsed);
        }

        public void Start()
        {
            t0.Start();
            RefreshSize();
        }

        public void Stop()
        {
            t0.Stop();
            RefreshSize();
        }

        private void t0_Elapsed(object sender, ElapsedEventArgs e)
        {
            RefreshSize();
        }

        private void RefreshSize()
        {
            // A missing file keeps the last recorded size, which is 0 until the file first
            // appears.
            if (File.Exists(file))
            {
                FileInfo fi = new FileInfo(file);
                System.Threading.Interlocked.Exchange(ref this.size, fi.Length);
            }
        }


    }
}
