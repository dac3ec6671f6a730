/*
 * Static HTTP GET helpers that create a new WebClient per call and append the query string after
 * '?'. They turn any exception into a returned string made of the given prefix plus the exception
 * message instead of throwing.
 */
using System.Net;

namespace WELROFEN.TLL
{
    public class WebRequestManager
    {
        public const string API_URL = "https://licensing.example/";

        public static string MakeRequest(string url, string querystring, string errorprefix = "")
        {
            try
            {
                // An empty query string still yields a trailing '?'.
                string _url = url + "?" + querystring;
                using WebClient _wc = new WebClient();

                return _wc.DownloadString(_url);
            }
            catch (System.Exception ex)
            {
                return errorprefix + ex.Message;
            }
        }

        public static string DownloadFile(string url, string localpath, string querystring = "", string errorprefix = "")
        {
            try
            {
                string _url = url + "?" + querystring;
                using WebClient _wc = new WebClient();

                _wc.DownloadFile(_url, localpath);

                // Success returns the fixed text OK; callers tell failures apart only by the
                // prefix, so an empty prefix leaves an error message indistinguishable from other
                // text.
                return "OK";
            }
            catch (System.Exception ex)
            {
                return errorprefix + ex.Message;
            }
        }


        public static CookieContainer ckc = new CookieContainer();
    }
}
