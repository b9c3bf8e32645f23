/*
 * Checks job scheduling through JobManager with a job that counts its runs. A started job runs
 * about once per Interval until stopped. A job whose prepare returns false never runs and ends up
 * disabled. An exception from one job's run reaches log4net while other jobs keep running.
 */
using System;
using System.Threading;
using log4net;
using log4net.Appender;
using log4net.Config;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ProgrammablePowerSupply.Tests
{
    public class JobManagerTests
    {
        class CountingJob : RealTimeJob
        {
            public int Runs;
            public bool Prepared = true;
            public bool Throws;

            public override bool prepare()
            {
                return Prepared;
            }

            public override void run()
            {
                // Interlocked, because runs happen on another thread while the test thread reads
                // Runs.
                Interlocked.Increment(ref Runs);
                if (Throws)
                    throw new InvalidOperationException("broken job");
            }
        }

        [Fact]
        public void StartedJobRunsAtItsIntervalUntilStopped()
        {
            CountingJob job = new CountingJob { Interval = 50 };
            job.Start();
            // Added again: it is kept once.
            JobManager.GetInstance().AddJob(job);
            Thread.Sleep(1000);
            job.Stop();
            int runs = job.Runs;
            Thread.Sleep(300);

            // 50 ms over 1 s gives about 20 runs; the job running a second time per interval would
            // push the count well past 22.
            Assert.InRange(runs, 8, 22);
            // No run after Stop: the count taken at Stop still holds 300 ms later.
            Assert.Equal(runs, job.Runs);
        }

        [Fact]
        public void JobWhosePrepareFailsIsNotRun()
        {
            CountingJob job = new CountingJob { Interval = 10, Prepared = false };
            job.Start();
            Thread.Sleep(300);

            Assert.Equal(0, job.Runs);
            Assert.False(job.Enabled);
        }

        [Fact]
        public void FailingRunGoesToItsLoggerAndOthersRunOn()
        {
            MemoryAppender appender = new MemoryAppender();
            // Collects what is logged through the test assembly's repository, so the exception can
            // be looked for.
            BasicConfigurator.Configure(LogManager.GetRepository(typeof(JobManagerTests).Assembly), appender);
            CountingJob broken = new CountingJob { Interval = 20, Throws = true };
            CountingJob healthy = new CountingJob { Interval = 20 };
            broken.Start();
            healthy.Start();
            Thread.Sleep(300);
            broken.Stop();
            healthy.Stop();

            Assert.True(broken.Runs > 3);
            Assert.True(healthy.Runs > 3);
            Assert.Contains(appender.GetEvents(), e => e.ExceptionObject is InvalidOperationException);
        }
    }
}
