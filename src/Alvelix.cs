/*
 * Decodes a dash-separated serial number by keeping every other character of its second and third
 * parts, then reads the decoded second part as a yyyyMMdd expiry date. getExpiryDate returns that
 * date, and getDaysLeft subtracts a given start date from it.
 */
using System;
using System.Text;

namespace ExchangeMailBoxCleaner
{
    class Alvelix
    {

        #region Public functions
        #region GetExpiryDAte function
        /// <summary>
        /// Nothing here catches, so this throws if Decoder returned null or the decoded second part
        /// is not a valid yyyyMMdd string.
        /// </summary>
        public static DateTime getExpiryDate(String serialNumber)
        {
            String[] result = Decoder(serialNumber);

            //Get expiry date from string below
            String expiry = result[1];

            // The positions follow yyyyMMdd: the year is characters 0-3, the month is 4-5, and the
            // day is everything from 6 on, so any extra trailing digits end up in the day.
            int dd = Convert.ToInt32(expiry.Substring(6));
            int mm = Convert.ToInt32(expiry.Substring(4, 2));
            int yy = Convert.ToInt32(expiry.Substring(0, 4));

            DateTime myDATE = new DateTime(yy, mm, dd);

            return myDATE;          
        }
        #endregion

        #region GetDaysLeft function
        /// <summary>
        /// Returns the whole days from originalDate to the expiry date, which is negative once the
        /// date has passed; any failure, including a null from Decoder or an unparsable date, gives
        /// 0.
        /// </summary>
        public static int getDaysLeft(String originalDate, String serialNumber)
        {
            try
            {
                String[] result = Decoder(serialNumber);

                //Get expiry date from string below
                String expiry = result[1];

                int dd = Convert.ToInt32(expiry.Substring(6));
                int mm = Convert.ToInt32(expiry.Substring(4, 2));
                int yy = Convert.ToInt32(expiry.Substring(0, 4));

                DateTime myDATE = new DateTime(yy, mm, dd);
                DateTime origDate = DateTime.Parse(originalDate);

                TimeSpan myCount = myDATE.Subtract(origDate);

                return myCount.Days;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion

        #region Decoder function
        /// <summary>
        /// Parts 0 and any parts after 2 are returned unchanged; a null input, or fewer than three
        /// parts, gives null.
        /// </summary>
        public static String[] Decoder(String EncodedValue)
        {
            try
            {
                String[] chars = EncodedValue.Split('-');

                //Take alternate letters from the second part
                String temp1 = String.Empty;
                // For example, a second part "2a0b" keeps indexes 0 and 2 and gives "20"; an odd
                // length keeps its last character.
                for (int i = 0; i < chars[1].Length; i += 2)
                {
                    temp1 += chars[1].Substring(i, 1);
                }

                //Take alternate letters from the third part
                String temp2 = String.Empty;
                for (int i = 0; i < chars[2].Length; i += 2)
                {
                    temp2 += chars[2].Substring(i, 1);
                }


                chars[1] = temp1;
                chars[2] = temp2;

                return chars;
            }
            catch
            {
                return null;
            }
        }

        #endregion
        #endregion
    }
}
