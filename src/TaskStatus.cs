/*
 * The states a RealTimeJob moves between; Stoped is its initial status.
 */
namespace ProgrammablePowerSupply
{
    /// <summary>
    /// 任务状态
    /// </summary>
    public enum TaskStatus
    {
        Running = 0,
        Stoped = 1,
        Suspended = 2,
    }
}
