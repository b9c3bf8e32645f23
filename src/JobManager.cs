using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using log4net;

namespace ProgrammablePowerSupply
{
    /// <summary>
    /// Runs the registered real-time jobs on one background thread: each enabled job's run() is
    /// called every Interval ms of that job.
    /// </summary>
    public class JobManager
    {
        static readonly ILog logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        static readonly JobManager instance = new JobManager();

        public static JobManager GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// A job added twice is kept once.
        /// </summary>
        public void AddJob(RealTimeJob job)
        {
            lock (jobs)
            {
                if (!jobs.ContainsKey(job))
                    jobs.Add(job, 0);
            }
        }

        public void RemoveJob(RealTimeJob job)
        {
            lock (jobs)
            {
                jobs.Remove(job);
            }
        }

        /// <summary>
        /// Starts the thread once; later calls do nothing.
        /// </summary>
        public void Start()
        {
            lock (jobs)
            {
                if (thread != null)
                    return;
                thread = new Thread(Loop);
                thread.IsBackground = true;
                thread.Name = "JobManager";
                thread.Start();
                logger.Info("JobManager started");
            }
        }

        private void Loop()
        {
            while (true)
            {
                List<RealTimeJob> due = new List<RealTimeJob>();
                lock (jobs)
                {
                    long now = clock.ElapsedMilliseconds;
                    foreach (RealTimeJob job in new List<RealTimeJob>(jobs.Keys))
                    {
                        if (job.Enabled && jobs[job] <= now)
                        {
                            jobs[job] = now + job.Interval;
                            due.Add(job);
                        }
                    }
                }
                foreach (RealTimeJob job in due)
                {
                    try
                    {
                        job.run();
                    }
                    catch (Exception ex)
                    {
                        job.Logger.Error("run failed", ex);
                    }
                }
                Thread.Sleep(1);
            }
        }

        /// <summary>
        /// Each registered job with the clock time at which it is next due.
        /// </summary>
        private readonly Dictionary<RealTimeJob, long> jobs = new Dictionary<RealTimeJob, long>();
        private readonly Stopwatch clock = Stopwatch.StartNew();
        private Thread thread;
    }
}
