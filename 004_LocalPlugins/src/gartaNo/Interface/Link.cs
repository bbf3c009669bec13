using System;
using Draderel.Utils;

namespace Draderel.Interface.Exceptions
{
    public class Link
    {
        public Link(String url) : this(url, String.Empty)
        {

        }

        public Link(String url, String text)
        {
            Url = url;
            Text = text;
        }

        private String url { get; set; }

        private String text { get; set; }

        public String Url
        {
            get 
            {
                string u = url;
                if(!u.StartsWith("http")) {
                    u = "http://" + u;
                }
                return u;
            }
            set { url = value; }
        }

        public String Text
        {
            get
            {
                string t = text;
                // Reads the raw stored address rather than Url, so no prefix is added before the
                // stripping.
                if(!t.HasContent() && url != null) {
                    t = url.Replace("http://", String.Empty).Replace("https://", String.Empty);
                }
                return t;
            }
            set { text = value; }
        }


    }
}
