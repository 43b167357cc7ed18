/*
 * Reads a status number and a text from the command line, attaches three console-printing handlers
 * to the control's event object, and raises all three events once through a callback that receives
 * the event sink. It then detaches the handlers and raises the same events a second time.
 */
namespace WebWatch2Example
{
    using System;
    using Stubs;
    using WEBWATCH2Lib;

    public static class Program
    {
        public static void Main(string[] args)
        {
            // Needs at least two arguments, and the first must parse as an int, or this line
            // throws.
            int status = int.Parse(args[0]);
            string text = args[1];
            var control = new WebWatch2Control();
            var events = control.Events();
            _DWebWatch2Events_MotionOccurEventEventHandler motion = () => Console.WriteLine("MotionOccurEvent");
            _DWebWatch2Events_ConnectStatusEventHandler connect = s => Console.WriteLine("ConnectStatus: " + s);
            _DWebWatch2Events_ShowBarTextEventHandler barText = t => Console.WriteLine("ShowBarText: " + t);
            events.MotionOccurEvent += motion;
            events.ConnectStatus += connect;
            events.ShowBarText += barText;

            Action<_DWebWatch2Events> camera = sink =>
            {
                sink.MotionOccurEvent();
                sink.ConnectStatus(status);
                sink.ShowBarText(text);
            };
            control.Raise(camera);

            // Removes the same delegate instances added above, which is why each handler is kept
            // in a local.
            events.MotionOccurEvent -= motion;
            events.ConnectStatus -= connect;
            events.ShowBarText -= barText;
            Console.WriteLine("Unsubscribed; raising again:");
            control.Raise(camera);
        }
    }
}
