/*
 * Static string helpers: a reversible encoding of text as semicolon-separated multiples of 52, its
 * inverse, and English ordinal suffixes for integers. Both encoding methods catch any exception
 * and return an empty string.
 */
using System;

namespace ExchangeMailBoxCleaner
{
    class Util
    {
        public static string encrypt(string text)
        {
            try
            {
                System.Text.StringBuilder encryptedText = new System.Text.StringBuilder();
                for (int i = 0; i < text.Length; i++)
                {
                    // Convert.ToByte throws for characters above 255, and the catch turns that
                    // into an empty result; for example, "AB" becomes "3380;3432;".
                    int charValue = Convert.ToByte(text[i]);
                    encryptedText.Append((charValue * 52) + ";");
                }
                return encryptedText.ToString();
            }
            catch (Exception)
            {
                return "";
            }
        }

        public static string decrypt(string text)
        {
            try
            {
                System.Text.StringBuilder decryptedText = new System.Text.StringBuilder();
                string[] textArray = text.Split(';');
                for (int i = 0; i < textArray.Length; i++)
                {
                    // The trailing semicolon leaves an empty last piece, which is skipped here.
                    // Integer division then recovers each code, so 3380 gives 65, which is 'A'.
                    if (textArray[i].Trim() != "")
                    {
                        int charValue = Convert.ToInt32(textArray[i]) / 52;
                        decryptedText.Append(Convert.ToChar(charValue));
                    }
                }
                return decryptedText.ToString();
            }
            catch (Exception)
            {
                return "";
            }
        }

        public static string getNumberString(int num)
        {
            // The % 100 checks send 11, 12 and 13 to "th", so 21 gives "21st" but 112 gives
            // "112th".
            if (num % 10 == 1 && num % 100 != 11)
            {
                return num + "st";
            }
            else if (num % 10 == 2 && num % 100 != 12)
            {
                return num + "nd";
            }
            else if (num % 10 == 3 && num % 100 != 13)
            {
                return num + "rd";
            }
            else
            {
                return num + "th";
            }
        }
    }
}
