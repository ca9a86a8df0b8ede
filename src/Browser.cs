using System.Collections.Generic;
using System.Windows.Forms;

namespace GPSPlayer
{
    /// <summary>
    /// The map control that MapForm hosts. Each implementation runs the page functions of
    /// BaiduMap.html or GoogleMap.html and reports the page's load and the drawn line back through
    /// the two events.
    /// </summary>
    public abstract class Browser : Control
    {
        public delegate void JSLoadHandler();

        public delegate void AddLineCompletedHandler();

        public event JSLoadHandler JSLoadEvent;

        public event AddLineCompletedHandler AddLineCompletedEvent;

        public abstract void Navigate(string url);

        public abstract void MoveAnFlyTo(GPoint point);

        public abstract void MoveAndCenter(GPSPoint point);

        public abstract void ClearPoints();

        public abstract void AddPline(List<GPoint> lst);

        public void JSLoad()
        {
            if (JSLoadEvent != null)
                JSLoadEvent();
        }

        public void AddLineCompleted()
        {
            if (AddLineCompletedEvent != null)
                AddLineCompletedEvent();
        }
    }
}
