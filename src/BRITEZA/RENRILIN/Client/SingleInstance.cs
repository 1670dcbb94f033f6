using System.Threading;
using System.Reflection;

namespace BRITEZA.RENRILIN.Client
{
    class SingleInstance
    {
        private static Mutex mutex;

        /// <summary>
        /// Creates the single-instance mutex for the entry assembly.
        /// </summary>
        public static bool CreateMutex()
        {
            // The full name includes the version, so other versions use a different mutex.
            return CreateMutex(Assembly.GetEntryAssembly().FullName + "170");
        }

        /// <summary>
        /// Creates the single-instance mutex with the given name.
        /// </summary>
        /// <param name="name">哪一个应用</param>
        public static bool CreateMutex(string name)
        {
            bool createdNew;
            // False createdNew means another process made this name first; the field keeps the
            // mutex alive.
            mutex = new System.Threading.Mutex(true, name, out createdNew);
            return createdNew;
        }

        /// <summary>
        /// Releases the mutex.
        /// </summary>
        public static void ReleaseMutex()
        {
            if (null != mutex)
                mutex.Close();
        }
    }
}
