/*
 * Reports progress every five seconds to a BackgroundWorker, vl times, passing the step and a
 * "Complete" message.
 */
namespace ImportCalriMexData
{
    class slp
    {
        public void slip(int vl,System.ComponentModel.BackgroundWorker bg)
        {
            for (int i = 0; i < vl; i++)
            {               
                string vg = "Complete : " + i.ToString();
                bg.ReportProgress(i, vg);
                System.Threading.Thread.Sleep(5000);
            }
        }
    }
}
