/*
 * Gets the current time from an HTTP response's Date header, falling back to local machine time
 * when the request throws a WebException.
 */
using System;
using System.Net;

namespace UnEncrypt
{
    public class GNDEdit
    {
      public static   string messDisconnect { get; set; }
        #region lay thoi gian co ban

        /// <summary>
        /// Date returned from the server.
        /// </summary>
        /// <returns></returns>
        public static DateTime GetFastestNISTDate()
        {
            DateTime date = DateTime.Now;

            try
            {
                WebRequest wr = WebRequest.Create("http://www.google.com");
                using (WebResponse response = wr.GetResponse())
                {
                    // AssumeUniversal treats the GMT header as UTC and returns it converted to
                    // local time; a missing or malformed header throws outside the WebException
                    // catch.
                    date = DateTime.ParseExact(response.Headers["date"],
                        "ddd, dd MMM yyyy HH:mm:ss 'GMT'", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat,
                       System.Globalization.DateTimeStyles.AssumeUniversal);
                }
                return date;
            }
            catch (WebException)
            {
                return DateTime.Now;
            }
        }

        #endregion

      
    }
}
