using System;
using System.Collections;
using GPSPlayer;

namespace mjeTx7SeQ2xDZ5Zss3
{
    /// <summary>
    /// The GPS track of the clip that plays: its points in time order, with the distance along
    /// the track, looked up by play position.
    /// </summary>
    public class GpsTrackRecorder
    {
        /// <summary>
        /// The points, as GPSPoint.
        /// </summary>
        public ArrayList mfrWjuwmkS = new ArrayList();

        private DateTime startTime = new DateTime(0);

        /// <summary>
        /// The clip's start time; point times are offsets from it.
        /// </summary>
        public void QsgcYJifId(DateTime start)
        {
            startTime = start;
        }

        /// <summary>
        /// Adds a point; timeMs is its offset from the start time in milliseconds.
        /// </summary>
        public void kymcs9lyLn(double lat, double lon, double timeMs, short x, short y, short z, double speed)
        {
            mfrWjuwmkS.Add(new GPSPoint(lat, lon, timeMs, x, y, z, speed));
        }

        /// <summary>
        /// Called once after the last point: the metres along the track from the first point and
        /// to the last one.
        /// </summary>
        public void hHHc0G0WYW()
        {
            Geodesy.GaussKrugerProjection projection = new Geodesy.GaussKrugerProjection();
            double total = 0;
            for (int i = 0; i < mfrWjuwmkS.Count; i++)
            {
                GPSPoint point = (GPSPoint)mfrWjuwmkS[i];
                if (i > 0)
                {
                    GPSPoint previous = (GPSPoint)mfrWjuwmkS[i - 1];
                    total += projection.Distance(previous.lon, previous.lat, point.lon, point.lat);
                }
                point.distFromSrc = total;
            }
            foreach (GPSPoint point in mfrWjuwmkS)
            {
                point.distToDes = total - point.distFromSrc;
            }
        }

        /// <summary>
        /// True when the track holds no point.
        /// </summary>
        public bool rTFcrACLIL()
        {
            return mfrWjuwmkS.Count == 0;
        }

        /// <summary>
        /// The index of the last point whose time is not after the position; the first point
        /// before the track starts.
        /// </summary>
        public int wpncBA4UTH(double positionMs)
        {
            int index = 0;
            for (int i = 0; i < mfrWjuwmkS.Count; i++)
            {
                if (((GPSPoint)mfrWjuwmkS[i]).time <= positionMs)
                    index = i;
            }
            return index;
        }

        /// <summary>
        /// Copies the point in force at the position into point; false when the track is empty.
        /// </summary>
        public bool st8cUbE132(double positionMs, GPSPoint point)
        {
            if (rTFcrACLIL())
                return false;

            GPSPoint found = (GPSPoint)mfrWjuwmkS[wpncBA4UTH(positionMs)];
            point.lat = found.lat;
            point.lon = found.lon;
            point.time = found.time;
            point.speed = found.speed;
            point.distFromSrc = found.distFromSrc;
            point.distToDes = found.distToDes;
            point.SensorX = found.SensorX;
            point.SensorY = found.SensorY;
            point.SensorZ = found.SensorZ;
            return true;
        }
    }
}
