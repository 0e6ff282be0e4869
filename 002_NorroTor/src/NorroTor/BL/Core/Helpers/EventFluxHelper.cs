using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NorroTor.BL.Core.Helpers
{
    /// <summary>
    /// Filters the events of a pane's fields: an event is dropped while its sender (a field id) is
    /// locked, e.g. while the pane writes a value back into the field; DebounceEvent runs its
    /// handler only once a burst of events from the same sender has paused.
    /// </summary>
    public class EventFluxHelper
    {
        /// <summary>
        /// The pause, in milliseconds, that ends a burst of events.
        /// </summary>
        public const int DebounceMilliseconds = 300;

        private readonly HashSet<string> locked = new HashSet<string>();
        private readonly Dictionary<string, Timer> timers = new Dictionary<string, Timer>();
        private readonly Dictionary<Timer, EventHandler> handlers = new Dictionary<Timer, EventHandler>();

        public void LockSender(string senderId)
        {
            this.locked.Add(senderId);
        }

        public void UnlockSender(string senderId)
        {
            this.locked.Remove(senderId);
        }

        public bool IsLocked(string senderId)
        {
            return this.locked.Contains(senderId);
        }

        /// <summary>
        /// A handler that runs <paramref name="handler"/> for the events of
        /// <paramref name="senderId"/> unless the sender is locked.
        /// </summary>
        public EventHandler<T> HandleEvent<T>(string senderId, EventHandler<T> handler)
        {
            return (sender, e) =>
            {
                if (!this.IsLocked(senderId))
                {
                    handler(sender, e);
                }
            };
        }

        /// <summary>
        /// A handler that runs <paramref name="handler"/> (on the thread that raised the events)
        /// once the events <paramref name="eventName"/> of <paramref name="senderId"/> have paused;
        /// events raised while the sender is locked are dropped.
        /// </summary>
        public EventHandler DebounceEvent(string senderId, string eventName, EventHandler handler)
        {
            string key = senderId + "\n" + eventName;
            return (sender, e) =>
            {
                if (this.IsLocked(senderId))
                {
                    return;
                }
                Timer timer;
                if (!this.timers.TryGetValue(key, out timer))
                {
                    timer = new Timer { Interval = DebounceMilliseconds };
                    this.timers[key] = timer;
                }
                timer.Stop();
                timer.Tag = new KeyValuePair<object, EventArgs>(sender, e);
                timer.Tick -= this.OnTick;
                timer.Tick += this.OnTick;
                timer.Start();
                this.handlers[timer] = handler;
            };
        }

        private void OnTick(object sender, EventArgs e)
        {
            Timer timer = (Timer)sender;
            timer.Stop();
            KeyValuePair<object, EventArgs> last = (KeyValuePair<object, EventArgs>)timer.Tag;
            if (this.handlers.TryGetValue(timer, out EventHandler handler))
            {
                handler(last.Key, last.Value);
            }
        }
    }
}
