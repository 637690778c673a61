/*
 * Runs loops over an index range or a list on pooled runner objects, each owning one
 * below-normal-priority background thread per GcInfo.gds slot, and separately hands queued
 * callbacks to reusable dedicated threads. Callers use For, ForEach or ForRange, or their Begin
 * variants: these Acquire a runner from the static aLst pool, start the work, and pass the runner
 * to Release. Release blocks on ceLock until every woken worker, or the inline path, has
 * signalled, then clears the runner and returns it to the pool. Workers sleep on their own
 * AutoResetEvent and read the loop fields the main thread wrote before waking them. When
 * GcInfo.gdr is set, entry points do nothing or return null and workers leave their loops.
 */
#define TRACE

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using Microsoft.VisualBasic.CompilerServices;

sealed partial class ParallelRunner
{
    #region ctor

    /// <summary>
    /// Builds one worker per GcInfo.gds slot. Each thread is started with its slot number, which
    /// DoWork uses to pick its event, its arrchw entry and its share of the range. ceLock starts at
    /// GcInfo.gds; the For paths reset it before handing out work.
    /// </summary>
    public ParallelRunner()
    {
        defaultMode = default(ParallelMode);

        isInUse = false;

        spec = StringDecoder.LookupString(-1424884310);

        thsWork = new Thread[0];
        arsWork = new AutoResetEvent[0];
        arrchw = new object[0];

        ceLock = new CountdownEvent(GcInfo.gds);

        curi1s = 0;

        i1para = 0;
        i2para = 0;
        isParaByte = 0;

        restart = false;

        // Interlocked keeps instance numbers distinct when runners are created on several threads
        // at once; the number appears in worker thread names and in the restart log entry.
        Instance = Interlocked.Increment(ref instanceSeed);

        // GcInfo.gds - 1 + 1 is GcInfo.gds, one slot per worker.
        thsWork = new Thread[GcInfo.gds - 1 + 1];
        arsWork = new AutoResetEvent[GcInfo.gds - 1 + 1];
        arrchw = new object[GcInfo.gds - 1 + 1];
        for (var i = 0; i <= checked(GcInfo.gds - 1); i += 1)
        {
            arsWork[i] = new AutoResetEvent(false);
            // Workers run below normal priority so the pooled loops yield to the UI and other
            // foreground work; as background threads, idle workers don't keep the process alive.
            thsWork[i] = new Thread(delegate(object a) { DoWork(Conversions.ToInteger(a)); }) { Priority = ThreadPriority.BelowNormal, IsBackground = true };
            thsWork[i].Name = string.Format(StringDecoder.LookupString(-1424932927), Instance, i);
            thsWork[i].Start(i);
        }
    }

    #endregion



    #region For worker thread



    /// <summary>
    /// Worker body for list loops. Only slots below GcInfo.gdt take part; the others return at
    /// once, and DoWork still signals ceLock for them, so the countdown reaches zero. A slot first
    /// builds its own state object through ptl, then keeps claiming list indexes and passes state,
    /// item and slot to delo.
    /// </summary>
    void DoWorkPtl(int a)
    {
        if (a < GcInfo.gdt)
        {
            if (ptl != null)
            {
                arrchw[a] = ptl(a);
            }

            while (true)
            {
                // Interlocked.Increment returns a different value to each caller, so no item goes
                // to two workers. A worker stops once its claimed index reaches the end of bLst or
                // GcInfo.gdr is set.
                var loc = Interlocked.Increment(ref curi1s);

                if (loc >= checked(bLst.Count) || GcInfo.gdr)
                {
                    break;
                }

                delo(arrchw[a], bLst[loc], a);
            }
        }
    }


    /// <summary>
    /// Loop of one worker thread: it waits for the slot's event, runs the current loop kind, then
    /// signals ceLock once so Release knows this slot is done.
    /// </summary>
    void DoWork(int a)
    {
        do
        {
            arsWork[a].WaitOne();

            // A wake-up with GcInfo.gdr or restart set ends the thread, without running work or
            // signalling ceLock.
            if (GcInfo.gdr || restart)
            {
                break;
            }

            try
            {
                // kindPara is read after the wake-up because the main thread writes it before
                // setting the events.
                var loc = kindPara;

                if (loc == LoopKind.TaskList)
                {
                    DoWorkPtl(a);
                }
                else if (loc == LoopKind.ParallelFor)
                {
                    DoWorkPapr(a);
                }
                else
                {
                    throw new GcInfo.UnknownModeException();
                }
            }
            catch (Exception ex)
            {
                // The error is logged with the loop kind and the runner's current spec, then
                // rethrown, which ends this worker thread.
                ProjectData.SetProjectError(ex);
                var ex0 = ex;
                DebugLog.Error(StringDecoder.LookupString(-1424932897), kindPara, spec, ex0.Message, ex0.StackTrace, null, null, null, null, null, null);
                throw;
            }

            ceLock.Signal();
        } while (!(GcInfo.gdr || restart));

    }



    #endregion



    #region For main thread



    /// <summary>
    /// Starts a list loop and may return while it is still running. The caller must pass the result
    /// to Release, which waits for the loop and pools the runner. Returns null when GcInfo.gdr is
    /// set.
    /// </summary>
    internal static ParallelRunner BeginForEach(string spec, List<object> bLst, IndexFunc ptl, ListAction delo, ParallelMode f1pr)
    {
        ParallelRunner obj;

        if (GcInfo.gdr)
        {
            obj = null;
        }
        else
        {
            var ths = Acquire(spec);
            ths.StartForEach(bLst, ptl, delo, f1pr);
            obj = ths;
        }

        return obj;
    }


    /// <summary>
    /// Blocking form: Release waits on ceLock, so this returns only after the loop has finished.
    /// </summary>
    internal static void ForEach(string spec, List<object> bLst, IndexFunc ptl, ListAction delo, ParallelMode f1pr)
    {
        if (!GcInfo.gdr)
        {
            var ths = Acquire(spec);
            ths.StartForEach(bLst, ptl, delo, f1pr);
            Release(ths);
        }
    }


    /// <summary>
    /// Passes the runner, list, callbacks and mode to ResourceLoader's cmx call as one argument
    /// array.
    /// </summary>
    void StartForEach(List<object> pLst, IndexFunc ptl, ListAction delo, ParallelMode f1pr)
    {
        var arguments = new object[5] { this, pLst, ptl, delo, f1pr };
        ResourceLoader.GetInstance().cmx(ResourceLoader.GetStream(), "d[lkoT:VU'", arguments);
    }


    /// <summary>
    /// Ranges shorter than ten items per slot run inline on the calling thread with slot 0,
    /// bypassing the pool. With GcInfo.gds = 4 the threshold is 40, so 0..30 runs inline and 0..100
    /// goes to StartFor. Empty or reversed ranges do nothing.
    /// </summary>
    internal static void For(string spec, int tBgn, int tEnd, IndexAction bLst, ParallelMode f1pr)
    {
        if (!GcInfo.gdr)
        {
            var count = checked(tEnd - tBgn);

            if (count > 0)
            {
                if (count < checked(10 * GcInfo.gds))
                {
                    for (var i1s = tBgn; i1s <= checked(tEnd - 1); i1s += 1)
                    {
                        bLst(i1s, 0);
                    }

                    return;
                }

                var ths = Acquire(spec);
                ths.StartFor(tBgn, tEnd, bLst, f1pr);
                Release(ths);
            }
        }
    }


    /// <summary>
    /// Unlike For, this always takes a pooled runner; the small-range check happens later, in
    /// StartFor.
    /// </summary>
    internal static ParallelRunner BeginFor(string spec, int tBgn, int tEnd, IndexAction bLst, ParallelMode f1pr)
    {
        ParallelRunner obj;

        if (GcInfo.gdr)
        {
            obj = null;
        }
        else
        {
            var ths = Acquire(spec);
            ths.StartFor(tBgn, tEnd, bLst, f1pr);
            obj = ths;
        }

        return obj;
    }


    void StartFor(int tBgn, int tEnd, IndexAction bLst0, ParallelMode f1pr)
    {
        var count = checked(tEnd - tBgn);

        // Reset(1) followed by Signal leaves the countdown at zero, so Release's Wait returns at
        // once when no worker was woken.
        if (count <= 0)
        {
            ceLock.Reset(1);
            ceLock.Signal();

            return;
        }

        if (count < checked(10 * GcInfo.gds))
        {
            for (var i1s = tBgn; i1s <= checked(tEnd - 1); i1s += 1)
            {
                bLst0(i1s, 0);
            }

            ceLock.Reset(1);
            ceLock.Signal();
        }
        else
        {
            StartForRange(tBgn, tEnd, bLst0, f1pr);
        }
    }


    /// <summary>
    /// Sends every range to StartForRange, with no size threshold.
    /// </summary>
    internal static ParallelRunner BeginForRange(string spec, int tBgn, int tEnd, IndexAction bLst, ParallelMode f1pr)
    {
        ParallelRunner obj;

        if (GcInfo.gdr)
        {
            obj = null;
        }
        else
        {
            var ths = Acquire(spec);
            ths.StartForRange(tBgn, tEnd, bLst, f1pr);
            obj = ths;
        }

        return obj;
    }


    /// <summary>
    /// When GcInfo.gdr is set, BeginForRange returns null, and Release checks GcInfo.gdr first, so
    /// it never dereferences that null.
    /// </summary>
    internal static void ForRange(string spec, int tBgn, int tEnd, IndexAction bLst, ParallelMode f1pr)
    {
        Release(BeginForRange(spec, tBgn, tEnd, bLst, f1pr));
    }


    void StartForRange(int tBgn, int tEnd, IndexAction bLst0, ParallelMode f1pr)
    {
        if (tBgn >= tEnd)
        {
            ceLock.Reset(1);
            ceLock.Signal();

            return;
        }

        // The larger numeric value of the runner's defaultMode and the requested mode wins.
        // defaultMode is default(ParallelMode), set in the constructor.
        var p1 = Math.Max((int)defaultMode, (int)f1pr);

        switch (p1)
        {
            case 1:
                {
                    // Runs in order on the calling thread but passes o % GcInfo.gds as the slot.
                    // Callbacks that index per-slot state therefore spread over the same slots as
                    // in a parallel run; with 4 slots, index 6 gets slot 2.
                    for (var o = tBgn; o <= checked(tEnd - 1); o += 1)
                    {
                        bLst0(o, checked(o % GcInfo.gds));
                    }

                    ceLock.Reset(1);
                    ceLock.Signal();
                    break;
                }

            case 2:
                {
                    for (var p = tBgn; p <= checked(tEnd - 1); p += 1)
                    {
                        // Runs in order on the calling thread, always with slot 0.
                        bLst0(p, 0);
                    }

                    ceLock.Reset(1);
                    ceLock.Signal();
                    break;
                }

            case (int)ParallelMode.Any:
                {
                    // All loop fields are written before any event is set, because workers read
                    // them as soon as they wake.
                    kindPara = LoopKind.ParallelFor;
                    bLst0Papr = bLst0;

                    i1para = tBgn;
                    i2para = tEnd;
                    // isParaByte is the block size per slot. DoWorkPapr gives slot a the indexes
                    // from i1para + a * isParaByte up to the next block start, clamped to i2para.
                    isParaByte = checked((int)(BlockMath.RoundUp(i2para - i1para, GcInfo.gds) / GcInfo.gds));

                    // The count is set to one per slot before any worker wakes, so early signals
                    // count against this loop. Every slot signals, including those whose block is
                    // empty.
                    ceLock.Reset(GcInfo.gds);

                    for (var u = 0; u <= checked(GcInfo.gds - 1); u += 1)
                    {
                        arsWork[u].Set();
                    }
                    break;
                }

            default:
                throw new GcInfo.UnknownModeException();
        }
    }


    /// <summary>
    /// Example: with i1para 0, i2para 100 and isParaByte 25, slot 2 handles 50 to 74, and slot 3
    /// handles 75 to 99 because of the clamp. A block that starts at or past i2para runs no
    /// iterations.
    /// </summary>
    void DoWorkPapr(int a)
    {
        var m1Thread = checked(i1para + a * isParaByte);
        var m2Thread = Math.Min(checked(m1Thread + isParaByte), i2para);

        for (var i1s = m1Thread; i1s <= checked(m2Thread - 1); i1s += 1)
        {
            bLst0Papr(i1s, a);
        }
    }



    /// <summary>
    /// Under the aLst lock, takes the most recently released runner, or builds a new one with its
    /// own threads when the pool is empty. The assertion checks that no pooled runner is still in
    /// use; spec is kept for the error log.
    /// </summary>
    static ParallelRunner Acquire(string spec)
    {
        ParallelRunner obj;

        Monitor.Enter(aLst);
        try
        {
            ParallelRunner curobj = null;

            if (aLst.Count == 0)
            {
                curobj = new ParallelRunner();
            }
            else
            {
                var a = checked(aLst.Count - 1);

                curobj = aLst[a];
                aLst.RemoveAt(a);
            }

            Trace.Assert(!curobj.isInUse);
            curobj.isInUse = true;
            curobj.spec = spec;

            obj = curobj;
        }
        finally
        {
            Monitor.Exit(aLst);
        }

        return obj;
    }



    /// <summary>
    /// Does nothing when GcInfo.gdr is set; the runner is then not returned to the pool.
    /// </summary>
    internal static void Release(ParallelRunner a)
    {
        if (!GcInfo.gdr)
        {
            Trace.Assert(a.isInUse);

            // Waits until every woken worker, or the inline path, has signalled. Only then are
            // bLst and the callbacks cleared, since workers read them while running.
            a.ceLock.Wait();

            // Dropping the list, callbacks and per-slot state stops a pooled runner from holding
            // references to finished work.
            a.bLst = null;
            a.isInUse = false;
            a.ptl = null;
            a.delo = null;
            a.bLst0Papr = null;
            Array.Clear(a.arrchw, 0, a.arrchw.Length);

            Monitor.Enter(aLst);
            try
            {
                aLst.Add(a);
            }
            finally
            {
                Monitor.Exit(aLst);
            }
        }
    }


    internal static void EnableTracing()
    {
        ResourceLoader.GetInstance().cmx(ResourceLoader.GetStream(), "Gb1=jT:VTE", null);
    }


    internal static void DisableTracing()
    {
        ResourceLoader.GetInstance().cmx(ResourceLoader.GetStream(), "]q1XZT:VTD", null);
    }



    #endregion



    /// <summary>
    /// Sets restart before waking every worker. Each thread then sees the flag after WaitOne and
    /// leaves its loop without running work.
    /// </summary>
    void RequestRestart()
    {
        DebugLog.Information(StringDecoder.LookupString(-1424933827), Instance, null, null, null, null, null, null, null, null, null);

        restart = true;

        for (var i = 0; i <= arsWork.Length - 1; i += 1)
        {
            arsWork[i].Set();
        }
    }



    #region Background thread 

    /// <summary>
    /// Each WorkItem owns one dedicated thread; the item's position in this list is the index
    /// passed to that thread.
    /// </summary>
    static readonly List<WorkItem> aLstThread = new List<WorkItem>();

    /// <summary>
    /// When set, a thread woken by its signal exits instead of running its item.
    /// </summary>
    static bool poolRestart = false;


    /// <summary>
    /// The index lookup waits on the aLstThread lock, which AcquireWorkItem holds until it has
    /// added the item, so the entry is present when it is read.
    /// </summary>
    static void DoWorkThreadPool(int a)
    {
        WorkItem thsPl = null;

        lock (aLstThread)
        {
            thsPl = aLstThread[a];
        }

        while (true)
        {
            thsPl.signal.WaitOne();

            if (poolRestart)
            {
                break;
            }

            Trace.Assert(thsPl.inUse);

            // With a debugger attached the item runs outside the try, so its exception is neither
            // caught nor logged here.
            if (Debugger.IsAttached)
            {
                RunWorkItem(thsPl);
            }
            else
            {
                try
                {
                    RunWorkItem(thsPl);
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    var ex0 = ex;
                    DebugLog.Error(StringDecoder.LookupString(-1424933786), thsPl.tag, ex0.Message, ex0.StackTrace, null, null, null, null, null, null, null);
                    throw;
                }
            }

            // inUse is cleared under the lock that AcquireWorkItem scans with, so the item becomes
            // available again only after its callback has returned.
            lock (aLstThread)
            {
                thsPl.inUse = false;
            }
        }
    }


    /// <summary>
    /// Runs whichever callback is set, checking action, then intCallback, then objectCallback. Each
    /// is cleared after it runs so a reused item never repeats old work; payload is cleared too. An
    /// item with no callback set throws.
    /// </summary>
    static void RunWorkItem(WorkItem a)
    {
        var thsPl = a;

        if (thsPl.action != null)
        {
            thsPl.action();
            thsPl.action = null;
        }
        else if (thsPl.intCallback != null)
        {
            thsPl.intCallback(thsPl.argument);
            thsPl.intCallback = null;
        }
        else if (thsPl.objectCallback != null)
        {
            thsPl.objectCallback(thsPl.payload);
            thsPl.objectCallback = null;
            thsPl.payload = null;
        }
        else
        {
            throw new GcInfo.UnknownModeException();
        }

        thsPl = null;
    }



    /// <summary>
    /// Returns the first idle item and marks it in use inside the lock, so two callers cannot take
    /// the same one. Only when every item is busy does it start a new thread, whose index is the
    /// list count before the add.
    /// </summary>
    static WorkItem AcquireWorkItem()
    {
        lock (aLstThread)
        {
            for (var i = 0; i <= checked(aLstThread.Count - 1); i += 1)
            {
                if (!aLstThread[i].inUse)
                {
                    aLstThread[i].inUse = true;
                    return aLstThread[i];
                }
            }

            var thsPl = new WorkItem();
            thsPl.Thread = new Thread(delegate (object a) { DoWorkThreadPool(Conversions.ToInteger(a)); });

            thsPl.Thread.Start(aLstThread.Count);

            thsPl.inUse = true;
            aLstThread.Add(thsPl);

            return thsPl;
        }
    }



    /// <summary>
    /// The callback and tag are stored before the signal is set, because the worker reads them
    /// right after waking.
    /// </summary>
    internal static void QueueAction(string spec, VoidAction mtkr)
    {
        var thsPl = AcquireWorkItem();

        thsPl.action = mtkr;
        thsPl.tag = spec;

        thsPl.signal.Set();
    }



    /// <summary>
    /// Same order as QueueAction: callback and argument first, signal last.
    /// </summary>
    internal static void QueueIntAction(string spec, IntAction mtkn, int mtkx0)
    {
        var thsPl = AcquireWorkItem();

        thsPl.intCallback = mtkn;
        thsPl.tag = spec;
        thsPl.argument = mtkx0;

        thsPl.signal.Set();
    }



    /// <summary>
    /// Same order: callback and payload first, signal last.
    /// </summary>
    internal static void QueueObjectAction(string spec, ObjectAction bLst, object blstp0)
    {
        var thsPl = AcquireWorkItem();

        thsPl.objectCallback = bLst;
        thsPl.tag = spec;
        thsPl.payload = blstp0;

        thsPl.signal.Set();
    }



    #endregion



    #region Fields

    readonly ParallelMode defaultMode;

    readonly int Instance;

    /// <summary>
    /// Shared counter behind Instance; it starts at 0, so the first runner gets 1.
    /// </summary>
    static int instanceSeed = 0;


    readonly Thread[] thsWork;
    readonly AutoResetEvent[] arsWork;
    /// <summary>
    /// One state object per slot, produced by ptl in DoWorkPtl and handed back to delo; Release
    /// clears it.
    /// </summary>
    readonly object[] arrchw;

    string spec;

    List<object> bLst;
    IndexAction bLst0Papr;
    internal bool isInUse;

    IndexFunc ptl;
    ListAction delo;

    /// <summary>
    /// Counts outstanding slots for the current loop; Release blocks on it.
    /// </summary>
    readonly CountdownEvent ceLock;
    /// <summary>
    /// Shared list cursor, advanced only through Interlocked.Increment.
    /// </summary>
    int curi1s;

    LoopKind kindPara;
    int i1para;
    int i2para;
    /// <summary>
    /// Block size for ParallelFor, computed in StartForRange.
    /// </summary>
    int isParaByte;

    bool restart;



    /// <summary>
    /// Pool of idle runners, used as a stack; Acquire and Release lock it around each access.
    /// </summary>
    static readonly List<ParallelRunner> aLst = new List<ParallelRunner>();

    #endregion



    #region type


    enum LoopKind 
    {
        TaskList = 0,
        ParallelFor = 1
    }



    internal delegate object IndexFunc(int p0);

    internal delegate void ObjectAction(object p0);

    /// <summary>
    /// Receives the slot's state from IndexFunc, the list item, and the slot number.
    /// </summary>
    internal delegate void ListAction(object p0, object p1, int p2);

    /// <summary>
    /// Loop body: receives the index and the worker slot, which is 0 on the plain inline paths.
    /// </summary>
    internal delegate void IndexAction(int p0, int p1);



    /// <summary>
    /// State for one background thread; each Queue method sets exactly one of the three callbacks
    /// before signalling.
    /// </summary>
    sealed class WorkItem
    {
        internal Thread Thread;
        internal string tag = string.Empty;
        internal AutoResetEvent signal = new AutoResetEvent(false);

        internal VoidAction action;

        internal IntAction intCallback;

        internal int argument;

        internal ObjectAction objectCallback;

        internal object payload;

        internal bool inUse = false;
    }



    internal delegate void IntAction(int p0);



    internal delegate void VoidAction();


    #endregion
}
