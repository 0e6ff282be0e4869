using System.Collections.Concurrent;
using System.Collections.Generic;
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
