/*
 * Queries Active Directory over LDAP to find a user's Exchange organisation, to check that a set
 * of credentials binds and belongs to an Administrators group, and to list mail-enabled accounts
 * with their nearest organisational unit. The two lookup methods read defaultNamingContext from
 * RootDSE, search from that domain root with the same recipient filter, and skip results whose
 * mailNickname contains "SystemMailbox". A caller-supplied value goes through escapeLdapFilter
 * before it enters a filter. On failure, findOrganisation logs the error, GetAllADDomainUsers
 * shows an alert, and AuthenticateUser throws.
 */
using System;
using System.Text;
using System.Collections;
using System.DirectoryServices;

namespace ExchangeMailBoxCleaner
{
    class AccessAD
    {
        /// <summary>
        /// Returns the organisation name from the first qualifying result's msExchHomeServerName.
        /// It returns an empty string when no result qualifies or when the search fails.
        /// </summary>
        public static string findOrganisation(string user)
        {
            SearchResultCollection resultCol = null;
            try
            {
                DirectoryEntry entry = new DirectoryEntry("LDAP://RootDSE");
                string defaultNamingContext = entry.Properties["defaultNamingContext"][0].ToString();

                entry = new DirectoryEntry("LDAP://" + defaultNamingContext);

                DirectorySearcher deSearch = new DirectorySearcher(entry);
                // Matches entries whose mailnickname equals the escaped user and that are a user
                // with or without a mailbox, a contact, a group or a public folder.
                deSearch.Filter = "(&(mailnickname=" + escapeLdapFilter(user) + ")(|(&(objectCategory=person)(objectClass=user)(!(homeMDB=*))(!(msExchHomeServerName=*)))(&(objectCategory=person)(objectClass=user)(|(homeMDB=*)(msExchHomeServerName=*)))(&(objectCategory=person)(objectClass=contact))(objectCategory=group)(objectCategory=publicFolder)))";

                deSearch.PropertiesToLoad.Add("samaccountname");
                deSearch.PropertiesToLoad.Add("distinguishedName");
                deSearch.PropertiesToLoad.Add("msexchhomeservername");

                SearchResult result;
                resultCol = deSearch.FindAll();
                if (resultCol != null)
                {
                    for (int counter = 0; counter < resultCol.Count; counter++)
                    {
                        result = resultCol[counter];

                        entry = result.GetDirectoryEntry();
                        string mailNN = entry.Properties["mailNickname"].Value.ToString();

                        if (mailNN.IndexOf("SystemMailbox") == -1)
                        {
                            if (result.Properties.Contains("samaccountname"))
                            {
                                if (result.Properties.Contains("msexchhomeservername"))
                                {
                                    string homeServer = (String)result.Properties["msexchhomeservername"][0];

                                    if (homeServer != "")
                                    {
                                        if (homeServer.Contains("/o="))
                                        {
                                            try
                                            {
                                                // Takes the text from index 3 up to the next slash:
                                                // for "/o=Org1/ou=Site", IndexOf("/",3) is 7, so
                                                // Substring(3,4) gives "Org1".
                                                return homeServer.Substring(3, homeServer.IndexOf("/",3)-3);
                                            }
                                            catch (Exception e2)
                                            {
                                                // A home server value with no slash after index 3
                                                // makes the length negative, and Substring throws.
                                                // Catching the exception here lets the loop go on to
                                                // the next result instead of ending the search.
                                                Logging.writeLog("Unable to get organisation for:" + user + ",Error:" + e2.Message, Logging.ERROR);
                                            }
                                        }
                                    }
                                }

                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Logging.writeLog("Unable to get main organisation for:" + user +",Error:" + e.Message, Logging.ERROR);
            }
            finally
            {
                // The garbage collector does not release a result collection.
                if (resultCol != null) resultCol.Dispose();
            }

            // Reached after every result is rejected or after the outer catch has logged an error.
            return "";
        }



        /// <summary>
        /// Returns normally only when the credentials bind, the account is found, and one of its
        /// memberof values names an Administrators group. Every failure path ends in an Exception
        /// whose message begins with "Error authenticating user.".
        /// </summary>
        public static void AuthenticateUser(string domain, string username, string password)
        {
            // bind to the native AdsObject to force authentication.
            string domainAndUserName = domain + @"\" + username;
            DirectoryEntry adsEntry = new DirectoryEntry("LDAP://" + domain, domainAndUserName, password);

            try
            {


                // A wrong password or an unknown domain makes this read throw, and the catch below
                // wraps the error.
                Object obj = adsEntry.NativeObject;

                DirectorySearcher adsSearcher = new DirectorySearcher(adsEntry);
                adsSearcher.Filter = "(SAMAccountName=" + escapeLdapFilter(username) + ")";

                SearchResult adsSearchResult = adsSearcher.FindOne();

                if (null == adsSearchResult)
                    throw new Exception("Error authenticating user.");

                // GetDirectoryEntry is called again for the count and for each value. If the
                // account has no memberof values, the loop is skipped and the method throws.
                for (int i = 0; i < adsSearchResult.GetDirectoryEntry().Properties["memberof"].Count; i++)
                {
                    // Only the group's own name counts: its distinguished name must begin with
                    // "CN=Administrators,".
                    if (adsSearchResult.GetDirectoryEntry().Properties["memberof"][i].ToString().StartsWith("CN=Administrators,", StringComparison.OrdinalIgnoreCase))
                        return;
                }
                //If control comes here implies that current user is not member of the Administrator's group.

                throw new Exception(", you have not provide the required credentials");
            }

            catch (Exception ex)
            {
                // This also wraps the exceptions thrown inside the try. A missing account
                // therefore reports "Error authenticating user." twice in one message.
                throw new Exception("Error authenticating user." + ex.Message);
            }

        }

        /// <summary>
        /// Builds one UserBean per qualifying mail-enabled entry. It uses the same recipient filter
        /// as findOrganisation, with a wildcard nickname. If an error occurs, the alert is shown
        /// and the entries collected up to that point are still returned.
        /// </summary>
        public static ArrayList GetAllADDomainUsers()
        {
            ArrayList userList = new ArrayList();
            SearchResultCollection resultCol = null;

            try
            {
                DirectoryEntry entry = new DirectoryEntry("LDAP://RootDSE");
                string defaultNamingContext = entry.Properties["defaultNamingContext"][0].ToString();
                entry = new DirectoryEntry("LDAP://" + defaultNamingContext);

                DirectorySearcher deSearch = new DirectorySearcher(entry);
                deSearch.Filter = "(&(mailnickname=*)(|(&(objectCategory=person)(objectClass=user)(!(homeMDB=*))(!(msExchHomeServerName=*)))(&(objectCategory=person)(objectClass=user)(|(homeMDB=*)(msExchHomeServerName=*)))(&(objectCategory=person)(objectClass=contact))(objectCategory=group)(objectCategory=publicFolder)))";
                deSearch.PropertiesToLoad.Add("samaccountname");
                deSearch.PropertiesToLoad.Add("distinguishedName");

                SearchResult result;
                resultCol = deSearch.FindAll();
                if (resultCol != null)
                {
                    for (int counter = 0; counter < resultCol.Count; counter++)
                    {
                        result = resultCol[counter];

                        entry = result.GetDirectoryEntry();
                        string mailNN = entry.Properties["mailNickname"].Value.ToString();

                        if (mailNN.IndexOf("SystemMailbox") == -1)
                        {
                            if (result.Properties.Contains("samaccountname"))
                            {
                                UserBean userBean = new UserBean();
                                userBean.userName = (String)result.Properties["samaccountname"][0];

                                if (result.Properties["distinguishedName"].Count > 0)
                                {
                                    string DN = (string)result.Properties["distinguishedName"][0];

                                    // Only the first OU component is kept, which is the one
                                    // nearest the object. For "CN=Jo,OU=Sales,OU=Staff,DC=ex",
                                    // loc1 points just past the first "OU=", loc2 is the comma
                                    // after "Sales", and ou becomes "Sales". If the DN has no OU
                                    // component, ou is left unset.
                                    if (DN.IndexOf("OU=") != -1)
                                    {
                                        int loc1 = DN.IndexOf("OU=") + 3;
                                        int loc2 = DN.IndexOf(",", loc1);

                                        userBean.ou = DN.Substring(loc1, loc2 - loc1);
                                    }

                                }
                                // Accounts without a distinguishedName are still added, with only
                                // userName filled in.
                                userList.Add(userBean);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Alerts.showError(e.ToString());
            }
            finally
            {
                if (resultCol != null) resultCol.Dispose();
            }
            return userList;
        }

        /// <summary>
        /// Replaces each backslash, asterisk, parenthesis and NUL with a backslash and its
        /// two-digit hex code, so the value can only match literally inside a filter. For example,
        /// "a*b" becomes "a\2ab". A null value gives an empty string.
        /// </summary>
        private static string escapeLdapFilter(string value)
        {
            if (value == null)
                return "";

            StringBuilder escaped = new StringBuilder();
            foreach (char ch in value)
            {
                switch (ch)
                {
                    // Characters are handled one at a time, so a backslash added by an earlier
                    // replacement is never escaped a second time.
                    case '\\': escaped.Append(@"\5c"); break;
                    case '*': escaped.Append(@"\2a"); break;
                    case '(': escaped.Append(@"\28"); break;
                    case ')': escaped.Append(@"\29"); break;
                    case '\0': escaped.Append(@"\00"); break;
                    default: escaped.Append(ch); break;
                }
            }
            return escaped.ToString();
        }
    }
}
