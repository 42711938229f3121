namespace FASTER.MotorPool.Common
{
    /// <summary>
    /// Status of a job's execution; numbering starts at 1, so a default of zero matches no status.
    /// </summary>
    public enum ExecutionStatus
    {
        Join = 1,
        Expired = 2
    }
}
