using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace NorroTor.Tests
{
    /// <summary>
    /// Runs the callbacks that async work posts back (WebClient events ...) on the test's own thread when the test pumps.
    /// Mono's WindowsFormsSynchronizationContext posts to the thread that first used it, which is another test's thread.
    /// </summary>
    internal sealed class PumpedContext : SynchronizationContext
    {
        private static PumpedContext latest;
        private readonly ConcurrentQueue<KeyValuePair<SendOrPostCallback, object>> posted = new ConcurrentQueue<KeyValuePair<SendOrPostCallback, object>>();

        private static readonly BlockingCollection<Action> uiWork = StartUiThread();

        private static BlockingCollection<Action> StartUiThread()
        {
            BlockingCollection<Action> work = new BlockingCollection<Action>();
            Thread thread = new Thread(() => { foreach (Action action in work.GetConsumingEnumerable()) action(); }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return work;
        }

        /// <summary>
        /// Runs a test on the one thread that makes the editor's windows, as the program does: the editor keeps some
        /// (the pane host) in static fields, and a window made on an ended test's thread never answers an Invoke.
        /// </summary>
        public static void OnUiThread(Action test)
        {
            ExceptionDispatchInfo error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                uiWork.Add(() =>
                {
                    try { test(); }
                    catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            error?.Throw();
        }

        public PumpedContext()
        {
            latest = this;
        }

        public override void Post(SendOrPostCallback d, object state)
        {
            posted.Enqueue(new KeyValuePair<SendOrPostCallback, object>(d, state));
        }

        /// <summary>Runs the window messages and the posted callbacks once.</summary>
        public static void Pump()
        {
            Application.DoEvents();
            PumpedContext context = latest;
            if (context != null)
            {
                while (context.posted.TryDequeue(out KeyValuePair<SendOrPostCallback, object> work))
                {
                    work.Key(work.Value);
                }
            }
        }
    }
}
