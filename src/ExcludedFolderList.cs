/*
 * Holds one shared table, created on first request, whose keys name the folders to exclude; every
 * value is an empty string, so only whether a key is present matters.
 */
using System.Collections;

namespace ExchangeMailBoxCleaner
{
    class ExcludedFolderList
    {
        public Hashtable excludedList = new Hashtable();
        static ExcludedFolderList singleton = null;
        
        public static ExcludedFolderList getInstance()
        {
            if (singleton == null)
            {
                singleton = new ExcludedFolderList();
            }
            return singleton;
        }

        /// <summary>
        /// The private constructor makes getInstance the only way to get the table; Hashtable.Add
        /// throws on a duplicate key, so each name appears once.
        /// </summary>
        private ExcludedFolderList()
        {
            excludedList.Add("Calendar", "");
            excludedList.Add("Contacts", "");
            excludedList.Add("Drafts", "");
            excludedList.Add("Journal", "");
            excludedList.Add("Notes", "");
            excludedList.Add("Tasks",  "");
        }

    }
}
