/*
 * Wraps System.Timers.Timer in a COM-visible class that raises its own parameterless onTimer event
 * each time the base timer's Elapsed event fires. The constructor wires both handlers, so a client
 * only sets Interval and calls Start or sets Enabled. The members marked new do nothing but
 * forward to the inherited timer members.
 */
using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    [Guid("DEA28189-8363-4573-8A26-F65EF5A6A5C5")]
    [ComSourceInterfaces(typeof(IzSystemTimerEvents))]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WELROFEN.zObjects.zSystemTimer")]
    public class zSystemTimer : System.Timers.Timer, IzSystemTimer
    {
        public delegate void onTimerEvent();
        public event onTimerEvent onTimer;

        public zSystemTimer()
        {
            // This empty handler keeps onTimer non-null, so the Invoke in ZSystemTimer_Elapsed
            // does not throw when no client has subscribed.
            onTimer += new onTimerEvent(ZSystemTimer_onTimer);
            this.Elapsed += new System.Timers.ElapsedEventHandler(ZSystemTimer_Elapsed);
        }

        public new bool AutoReset
        {
            get
            {
                return base.AutoReset;
            }

            set
            {
                base.AutoReset = value;
            }
        }

        public new bool Enabled
        {
            get
            {
                return base.Enabled;
            }

            set
            {
                base.Enabled = value;
            }
        }

        /// <summary>
        /// The value is in milliseconds and goes straight to the base timer, which rejects values
        /// of zero or less.
        /// </summary>
        public new double Interval
        {
            get
            {
                return base.Interval;
            }

            set
            {
                base.Interval = value;
            }
        }

        public new void BeginInit()
        {
            base.BeginInit();
        }

        public new void Close()
        {
            base.Close();
        }

        public new void Dispose()
        {
            base.Dispose();
        }

        public new void EndInit()
        {
            base.EndInit();
        }

        public new void Start()
        {
            base.Start();
        }

        public new void Stop()
        {
            base.Stop();
        }

        private void ZSystemTimer_onTimer()
        {
        }

        private void ZSystemTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            onTimer.Invoke();
        }
    }
}
