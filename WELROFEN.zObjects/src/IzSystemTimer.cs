/*
 * Declares a late-bound COM surface for a timer, with AutoReset, Enabled and Interval as
 * read-write properties plus init, start, stop, close and dispose calls. Its event interface has
 * the single event onTimer at dispatch id 1, which sinks bind to.
 */
using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    [Guid("BBD9C874-C2CA-4B36-A1D3-8C19D79C8639")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzSystemTimer
    {
        bool AutoReset { get; set; }
        bool Enabled { get; set; }
        double Interval { get; set; }
        void BeginInit();
        void Close();
        void Dispose();
        void EndInit();
        void Start();
        void Stop();
    }

    [Guid("5634AB94-ADC1-4E41-A5F5-8352FD4B7842")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzSystemTimerEvents
    {
        [DispId(1)]
        void onTimer();
    }
}
