/*
 * WebDownload is a WebClient that applies its Timeout, in milliseconds, to every request it
 * creates; the value is 1000 unless set otherwise.
 */
namespace SytaVik
{
    using global::System;
    using global::System.Net;

    public class WebDownload : WebClient    //WebClient with a request timeout
    {
        public int Timeout { get; set; }

        public WebDownload() {
            this.Timeout = 1000;
        }

        public WebDownload(int timeout) {
            this.Timeout = timeout;
        }

        protected override WebRequest GetWebRequest(Uri address) {
            WebRequest w = base.GetWebRequest(address);
            w.Timeout = Timeout;
            return w;
        }
    }
}
