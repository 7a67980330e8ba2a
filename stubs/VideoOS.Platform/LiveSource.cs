// Stand-in for the live video source of the VideoOS.Platform SDK (see Platform.cs): it gives the
// plain text that the viewer shows for live video.
using System;

namespace VideoOS.Platform.Live
{
    public static class LiveSource
    {
        public static string Frame()
        {
            return "Live " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }
    }
}
