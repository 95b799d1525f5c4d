// Stands in for the servers that the app talks to: the two quote sites (earningswhispers.com and
// dividata.com), reached through this program as an HTTP proxy on port 8377, with pages built
// from quotes.txt; and the TorvoDex reminder service, a WCF service at
// http://localhost:8731/Service1.svc, which writes the reminder it would send.
namespace Servers
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.ServiceModel;
    using System.Text;
    using System.Threading;

    public static class Program
    {
        public static void Main()
        {
            QuoteSites.Start();
            ReminderService.Open();
            Console.WriteLine("Servers ready: quote sites on port 8377, reminder service on port 8731");
            Thread.Sleep(Timeout.Infinite);
        }
    }

    public static class QuoteSites
    {
        public static void Start()
        {
            Dictionary<string, string[]> quotes = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "quotes.txt"))
                .Where(line => !line.StartsWith("#"))
                .Select(line => line.Split('|'))
                .ToDictionary(fields => fields[0]);
            var listener = new HttpListener();
            listener.Prefixes.Add("http://*:8377/");
            listener.Start();
            var thread = new Thread(() =>
            {
                while (true)
                {
                    Answer(listener.GetContext(), quotes);
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// earningswhispers.com/stocks.asp?symbol=X gets the earnings page, dividata.com/stock/X
        /// the dividend page; a symbol without data gets a page without the markers.
        /// </summary>
        static void Answer(HttpListenerContext context, Dictionary<string, string[]> quotes)
        {
            Uri address = context.Request.Url;
            bool dividends = address.Host == "dividata.com";
            string symbol = dividends ? address.Segments.Last() : context.Request.QueryString["symbol"];
            string[] quote;
            quotes.TryGetValue(symbol ?? "", out quote);
            string page = "<html><body><p>No data for " + symbol + "</p></body></html>";
            if (quote != null && !dividends)
            {
                string date = quote[2] == "" ? quote[1] : "<a href=\"" + quote[2] + "\">" + quote[1] + "</a>";
                page = "<html><body><table>"
                    + "<tr><td>Release Date:</td><td valign=middle>" + date + "&nbsp;</td></tr>"
                    + "<tr><td>Release Time:</td><td>" + quote[3] + "</td></tr>"
                    + "<tr><td>Conference Call</td></tr></table></body></html>";
            }
            else if (quote != null && quote[4] != "")
            {
                page = "<html><body><table>"
                    + "<tr><td><span>Ex-Dividend Date:</span></td><td class=\"number\">" + quote[4] + "</td></tr>"
                    + "<tr><td><span>Pay Date:</span></td><td class=\"number\">" + quote[5] + "</td></tr>"
                    + "<tr><td><span title=\"Value of latest dividend multipled by number of times dividends are typically paid per year, divided by closing price of stock on prior trading day\">Yield:</span></td></tr>"
                    + "<tr><td><span>Number of consecutive years of increases:</span></td></tr></table></body></html>";
            }
            byte[] body = Encoding.UTF8.GetBytes(page);
            context.Response.ContentType = "text/html; charset=utf-8";
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }
    }

    [ServiceContract(Namespace = "http://tempuri.org/")]
    public interface IService1
    {
        [OperationContract]
        bool SendEarningsReleaseReminder(string strSymbol, string strEmail, string strEarnDate, string strEarnTimeofDay, int intEarnReminder);
    }

    public class ReminderService : IService1
    {
        public static ServiceHost Open()
        {
            var host = new ServiceHost(typeof(ReminderService), new Uri("http://localhost:8731/Service1.svc"));
            host.AddServiceEndpoint(typeof(IService1), new BasicHttpBinding(), "");
            host.Open();
            return host;
        }

        public bool SendEarningsReleaseReminder(string strSymbol, string strEmail, string strEarnDate, string strEarnTimeofDay, int intEarnReminder)
        {
            Console.WriteLine("Reminder to {0}: {1} reports earnings on {2} (timing {3}), reminder {4}", strEmail, strSymbol, strEarnDate, strEarnTimeofDay, intEarnReminder);
            return true;
        }
    }
}
