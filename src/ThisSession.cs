/*
 * One process-wide flag for elevated rights, false until something sets it.
 */
namespace MacRegister
{
    public static class ThisSession
    {
        private static bool m_SuperUser = false;

        public static bool SuperUser
        {
            get { return m_SuperUser; }
            set { m_SuperUser = value; }
        }
    }
}
