/*
 * Pairs an AutoResetEvent with a bool flag; callers signal through Set and read or write the flag
 * through Value.
 */
using System.Threading;

namespace GALSARIA
{
    //
    // A wrapper class for AutoResetEvent and bool variable
    //
    public class ELSAVIAAutoReset
    {
        bool bValue = false;
        AutoResetEvent auto = null;
        public ELSAVIAAutoReset(bool initialState, bool initialValueTSate)
        {
            auto = new AutoResetEvent(initialState);
            bValue = initialValueTSate;
        }

        private bool WaitOne()
        {
            return auto.WaitOne();
        }
        private bool WaitOne(int time)
        {
            return auto.WaitOne(time);
        }
        public void Set(bool state)
        {
            auto.Set();
        }
        public void Set(bool state, bool valueState)
        {
            // The flag is written before the event is set, so the new value is already in place
            // when a waiting thread is released.
            bValue = valueState;
            auto.Set();
        }

        public bool Value
        {
            get { return bValue; }
            set { bValue = value; }
        }
    }
}
