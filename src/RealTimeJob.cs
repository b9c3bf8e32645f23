using System.Reflection;
using log4net;
using log4net.Config;

namespace ProgrammablePowerSupply
{
    /// <summary>
    /// 实时任务基类
    /// </summary>
    public class RealTimeJob
    {
        public ILog Logger
        {
            get
            {
                return logger;
            }
            set
            {
                logger = value; 
            }
        }
        public int Interval { 
            get
            {
                return interval;
            }
            set
            {
                interval=value;
            }
        }

        public TaskStatus Status
        {
            get
            {
                return status;
            }
            set
            {
                status = value;
            }
        }

        public bool Enabled
        {
            get
            {
                return enabled;
            }
            set
            {
                enabled = value;
            }
        }


        public RealTimeJob()
        {

        }

        /// <summary>
        /// Does nothing if already Running. The job is registered and the manager started before
        /// prepare runs. If prepare fails, the job is removed again.
        /// </summary>
        public virtual void Start()
        {
            if (status == TaskStatus.Running)
                return;

            JobManager.GetInstance().AddJob(this);
            JobManager.GetInstance().Start();
            if (prepare())
            {
                status=TaskStatus.Running;
                Enabled = true;
            }
            else
            {
                JobManager.GetInstance().RemoveJob(this);
            }
        }

        /// <summary>
        /// Does nothing while Stoped, which is also the initial status, and the status after a
        /// failed prepare.
        /// </summary>
        public virtual void Stop()
        {
            if (status == TaskStatus.Stoped)
                return;

            JobManager.GetInstance().RemoveJob(this);
            status = TaskStatus.Stoped;
            Enabled = false;
        }

        /// <summary>
        /// Override to return false when the job cannot start.
        /// </summary>
        public virtual bool prepare()
        {
            return true;
        }

        public virtual void run()
        {
         
        }

        /// <summary>
        /// Resolves to RealTimeJob, so subclasses log under this name unless they replace Logger.
        /// </summary>
        private ILog logger =LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        private int interval = 50;
        private TaskStatus status = TaskStatus.Stoped;
        private bool enabled;
    }
}
