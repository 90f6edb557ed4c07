namespace PeldaLin.IEDP.BaseClasses
{
    /// <summary>
    /// One shared instance of T per process, created on first use.
    /// </summary>
    public static class Singleton<T> where T : class, new()
    {
        private static readonly T instance = new T();

        /// <summary>
        /// The shared instance.
        /// </summary>
        public static T Instance
        {
            get { return instance; }
        }
    }
}
