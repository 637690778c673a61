/// <summary>
/// How ParallelRunner runs a range: the larger of the runner's default and the caller's mode wins.
/// Any spreads the range over the worker threads; Sequential runs it on the calling thread but hands
/// each index the worker number it would have had (index mod GcInfo.gds); SingleWorker runs it on
/// the calling thread as worker 0.
/// </summary>
internal enum ParallelMode
{
    Any = 0,
    Sequential = 1,
    SingleWorker = 2
}
