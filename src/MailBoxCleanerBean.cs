/*
 * Process-wide holder for the mailbox names picked in the selection step. It is created on the
 * first getInstance call and returned to every later caller.
 */
using System.Collections;

namespace ExchangeMailBoxCleaner
{
    class MailBoxCleanerBean
    {
        /// <summary>
        /// Public and replaceable; the tests assign a fresh list to reset it.
        /// </summary>
        public ArrayList selectedUsers = new ArrayList();
        static MailBoxCleanerBean singleton = null;

        public static MailBoxCleanerBean getInstance()
        {
            if (singleton == null)
            {
                singleton = new MailBoxCleanerBean();
            }
            return singleton;
        }

        private MailBoxCleanerBean()
        {
        }
    }
}
