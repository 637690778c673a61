/// <summary>
/// Execution status of an event (CL_COMPLETE 0, CL_RUNNING 1, CL_SUBMITTED 2, CL_QUEUED 3); a
/// negative value is an error status.
/// </summary>
internal enum CallbackFlag
{
    Complete = 0,
    Running = 1,
    Submitted = 2,
    Queued = 3
}
