/*
 * Starts a background thread on construction that waits about ten minutes and then runs the
 * response on the form's UI thread, unless Cancel aborts it first.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace mineto
{
    class TimeLimiter
    {
        private Form form;
        private OnLimterResponse response;
        private Thread thread;
        private int max = 10 * 60;

        public delegate void OnLimterResponse();

        public TimeLimiter(Form form, OnLimterResponse listener)
        {
            this.form = form;
            response = listener;
            thread = new Thread(new ThreadStart(DoWork));
            thread.Start();
        }

        private void DoWork()
        {
            try
            {
                do
                {
                    // 600 passes of one-second sleeps make the ten-minute limit.
                    max--;
                    Thread.Sleep(1000);
                } while (max > 0);

                form?.Invoke(response);
            }
            catch (Exception)
            {
                Console.WriteLine();
            }
        }

        public void Cancel()
        {
            // Abort raises ThreadAbortException inside DoWork, so the response is never invoked.
            thread?.Abort();
        }
    }
}
