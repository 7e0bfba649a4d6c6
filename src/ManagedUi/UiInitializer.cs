/*
 * Keeps static UI initialization state and an event handler that shows a warning box while
 * IsInitialized is false.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace ManagedUi
{
    internal class UiInitializer
    {
        public static Thread UiThread;
        public static uint InitCount;

        private static object InitLock = new object();
        public static bool IsInitialized = false;

        /// <summary>
        /// Its signature matches EventHandler, so it can be attached directly to such events.
        /// </summary>
        public static void WarnIfNotInitialized(object sender, EventArgs e)
        {
            if (!IsInitialized)
            {
                MessageBox.Show("InitManagedUI must be called before any managed UI invocation");
            }
        }
    }
}
