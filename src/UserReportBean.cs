/*
 * Collects per-user cleanup results: a UserReportBean holds a username and a list of
 * UserReportFolder entries, each tracking message counts and a capped table of errors keyed by
 * message id.
 */
using System;

using System.Collections;

using System.Collections.Generic;

using System.Linq;




namespace ExchangeMailBoxCleaner
{
    class UserReportBean

    {

        public List<UserReportFolder> folderInfo;

        public string username = "";



        public UserReportBean()

        {

            folderInfo = new List<UserReportFolder>();

        }



        public void addUserFolder(UserReportFolder oneFolder)

        {

            folderInfo.Add(oneFolder);

        }

    }



    public class UserReportFolder

    {

        public String folderName = "";

        public int deletedMessages = 0;

        public int skippedMessages = 0;

        public int errorMessages = 0;

        public int totalMessages = 0;

        /// <summary>
        /// Keys are message ids and values are the error text.
        /// </summary>
        private Hashtable userErrors;





        public UserReportFolder()

        {

            userErrors = new Hashtable();

        }



        public void addError(String messageId, String error)

        {

            // Recording stops once 500 errors are held; Hashtable.Add throws on a duplicate
            // message id.
            if (userErrors.Count < 500)

            {

                userErrors.Add(messageId, error);

            }

        }



        public Hashtable getErrors()

        {

            return userErrors;

        }
    }
}
