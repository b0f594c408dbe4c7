// Stands in for the Crestron control processor's SIMPL+ runtime (Crestron.SimplSharp),
// which is not to be had here: only the members that the module calls.
using System.Threading;

namespace Crestron.SimplSharp
{
    public class CCriticalSection
    {
    }

    public class CEvent
    {
        private readonly AutoResetEvent handle = new AutoResetEvent( false );

        public void Close() { handle.Close(); }
        public bool Reset() { return handle.Reset(); }
        public bool Set() { return handle.Set(); }
        public bool Wait( int timeOutInMs ) { return handle.WaitOne( timeOutInMs ); }
    }

    public class CMutex
    {
        private readonly Mutex handle = new Mutex();

        public void Close() { handle.Close(); }
        public void ReleaseMutex() { handle.ReleaseMutex(); }
        public bool WaitForMutex() { return handle.WaitOne(); }
    }

    public static class InitialParametersClass
    {
        public static bool ResolveHostName;
    }
}
