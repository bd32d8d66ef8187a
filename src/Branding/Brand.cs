/*
 * Holds the vendor web address, returning its bare form for display and opening the http form of
 * it in the default browser.
 */
using System.Diagnostics;

namespace Branding
{
    public class Brand
    {
        #region Brand information

        static private string prettyURL = "www.converter-vendor.example";
        static private string URL = "http://" + prettyURL;

        #endregion
        #region Launching the Website

        static public void launchWebsite()
        {
            ProcessStartInfo sInfo = new ProcessStartInfo(URL);
            // Lets the shell open the URL in the registered browser.
            sInfo.UseShellExecute = true;
            Process.Start(sInfo);
        }

        static public string URLDescription()
        {
            return prettyURL;
        }
        #endregion
    }
}
