// Stand-in for the outside multimedia-timer library (Multimedia.Timer), which needs a Windows DLL
// and is served by no registry. Written from FormAlarm's calls alone: it ticks every Period ms on
// a System.Threading.Timer, raising Tick through SynchronizingObject when one is set.
using System;
using System.ComponentModel;

namespace Multimedia
{
    public enum TimerMode
    {
        OneShot,
        Periodic
    }

    public class Timer : Component
    {
        private System.Threading.Timer timer;

        public Timer(IContainer container)
        {
            container.Add(this);
        }

        public TimerMode Mode { get; set; }
        /// <summary>Milliseconds between ticks.</summary>
        public int Period { get; set; }
        /// <summary>Kept for the callers; the framework's timer has no resolution to set.</summary>
        public int Resolution { get; set; }
        public ISynchronizeInvoke SynchronizingObject { get; set; }

        public event EventHandler Tick;

        /// <summary>Starts ticking; a running timer keeps running.</summary>
        public void Start()
        {
            if (timer != null)
            {
                return;
            }
            int repeat = Mode == TimerMode.Periodic ? Period : System.Threading.Timeout.Infinite;
            timer = new System.Threading.Timer(OnTimer, null, Period, repeat);
        }

        public void Stop()
        {
            if (timer != null)
            {
                timer.Dispose();
                timer = null;
            }
        }

        private void OnTimer(object state)
        {
            if (SynchronizingObject != null)
            {
                SynchronizingObject.BeginInvoke(new EventHandler(RaiseTick), new object[] { this, EventArgs.Empty });
            }
            else
            {
                RaiseTick(this, EventArgs.Empty);
            }
        }

        private void RaiseTick(object sender, EventArgs e)
        {
            Tick?.Invoke(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Stop();
            }
            base.Dispose(disposing);
        }
    }
}
