// Stand-in for the eye tracker and its engine, which this machine lacks. It connects at once;
// each launch prints what it launched and the device reports Configuring for about 3 seconds.
using System;
using Status = Tobii.EyeX.Framework.EyeTrackingDeviceStatus;

namespace Tobii.EyeX.Framework
{
    public enum EyeTrackingDeviceStatus { Tracking, Configuring }

    public class EngineStateValue<T>
    {
        public T Value { get; set; }
    }
}

namespace EyeXFramework
{
    using Tobii.EyeX.Framework;

    public class EyeXHost : IDisposable
    {
        private bool _connected;
        private DateTime _configuringUntil;

        public EngineStateValue<Status> EyeTrackingDeviceStatus
        {
            get { return new EngineStateValue<Status> { Value = DateTime.UtcNow < _configuringUntil ? Status.Configuring : Status.Tracking }; }
        }

        public void Start() { _connected = true; }

        public bool WaitUntilConnected(TimeSpan timeout) { return _connected; }

        public void LaunchRecalibration() { Launch("recalibration"); }

        public void LaunchDisplaySetup() { Launch("display setup"); }

        private void Launch(string what)
        {
            Console.WriteLine(what + " launched");
            _configuringUntil = DateTime.UtcNow.AddSeconds(3);
        }

        public void Dispose() { }
    }
}
