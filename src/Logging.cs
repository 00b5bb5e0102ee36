/*
 * Appends timestamped, level-tagged lines to a monthly log file under the application's Logs
 * folder; writeLog combines getLogFileName and getTypeString, then writes the line as UTF-8 at the
 * end of the file.
 */
using System;
using System.Text;
using System.IO;

namespace ExchangeMailBoxCleaner
{
    class Logging
    {
        public static int ERROR = 0;
        public static int INFO = 1;
        public static int WARN=2;
        public static int DEBUG=3;

        public static void writeLog(String text, int type)
        {
            // Any failure, such as a missing Logs folder or a locked file, is swallowed and the
            // entry is dropped.
            try
            {
                String filename = GlobalParameters.APP_PATH + "\\Logs\\" + getLogFileName() + ".log";
                FileStream fs = new FileStream(filename, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                // Seeking to the length makes the write append instead of overwriting existing
                // content.
                fs.Seek(fs.Length, SeekOrigin.Begin);

                String content = "[" + getTypeString(type) + "][" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]--" + text + "\r\n";
                byte[] bytes = Encoding.UTF8.GetBytes(content);

                fs.Write(bytes, 0, bytes.Length);
                fs.Flush();
                fs.Close();
            }
            catch
            {
                // do nothing
            }
        }


        static String getTypeString(int type){
            if(type==Logging.ERROR){
                return "ERROR";
            }else if(type == Logging.INFO){
                return "INFO";
            }else if(type == Logging.WARN){
                return "WARN";
            }else if(type == Logging.DEBUG){
                return "DEBUG";
            }else{
                return "INVALID";
            }

        }


        static String getLogFileName()
        {
            
            // Month 3 becomes "03" and is followed by the year, giving one file per month.
            return "Application_" + padString(DateTime.Now.Month,2)+DateTime.Now.Year;
        }

        public static String padString(int number,  int length){
            StringBuilder sb = new StringBuilder();
           // For padString(7, 2), i is 1, giving "07"; if the number already has length digits or
           // more, i is zero or less and nothing is added.
           int i = length-number.ToString().Length;
           for(int j=1; j<=i; j++) {
             sb.Append("0");
           }
           return sb.ToString()+number;
         }
    }
}
