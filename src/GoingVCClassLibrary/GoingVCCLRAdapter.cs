/*
 * Exposes static Module1 calls through one shared instance: setParam, setVolume and install pass
 * their arguments straight through, while release, destroy and Dispose(true) each call
 * Module1.talledFolder.
 */
using System;

namespace GoingVCClassLibrary
{
    public class GoingVCCLRAdapter : IDisposable
    {
        public void setParam(int rest, int freq, int echo)
        {
            Module1.lt(rest, freq, echo);
        }

        public void setVolume(int value)
        {
            Module1.GOVOC_setVolume(value);
        }

        public void install()
        {
            Module1.GOVOC_install();
        }

        public void release()
        {
            Module1.talledFolder();
        }

        void destroy()
        {
            Module1.talledFolder();
        }

        protected virtual void Dispose(bool disposing)
        {
            // With disposing false nothing is called, and this class has no finalizer that passes
            // false.
            if (disposing)
            {
                Module1.talledFolder();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// No disposed flag is kept, so calls through Instance still forward after Dispose.
        /// </summary>
        public static readonly GoingVCCLRAdapter Instance = new GoingVCCLRAdapter();
    }

}
