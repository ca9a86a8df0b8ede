using System;
using System.Collections;

namespace GPSPlayer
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
        public ArrayList points = new ArrayList();

        private DateTime startTime = new DateTime(0);

        /// <summary>
        /// The clip's start time; point times are offsets from it.
        /// </summary>
        public void SetStartTime(DateTime start)
        {
            startTime = start;
        }

        /// <summary>
        /// Adds a point; timeMs is its offset from the start time in milliseconds.
        /// </summary>
        public void AddPoint(double lat, double lon, double timeMs, short x, short y, short z, double speed)
        {
            points.Add(new GPSPoint(lat, lon, timeMs, x, y, z, speed));
        }

        /// <summary>
        /// Called once after the last point: the metres along the track from the first point and
        /// to the last one.
        /// </summary>
        public void ComputeDistances()
        {
            Geodesy.GaussKrugerProjection projection = new Geodesy.GaussKrugerProjection();
            double total = 0;
            for (int i = 0; i < points.Count; i++)
            {
                GPSPoint point = (GPSPoint)points[i];
                if (i > 0)
                {
                    GPSPoint previous = (GPSPoint)points[i - 1];
                    total += projection.Distance(previous.lon, previous.lat, point.lon, point.lat);
                }
                point.distFromSrc = total;
            }
            foreach (GPSPoint point in points)
            {
                point.distToDes = total - point.distFromSrc;
            }
        }

        /// <summary>
        /// True when the track holds no point.
        /// </summary>
        public bool IsEmpty()
        {
            return points.Count == 0;
        }

        /// <summary>
        /// The index of the last point whose time is not after the position; the first point
        /// before the track starts.
        /// </summary>
        public int IndexAt(double positionMs)
        {
            int index = 0;
            for (int i = 0; i < points.Count; i++)
            {
                if (((GPSPoint)points[i]).time <= positionMs)
                    index = i;
            }
            return index;
        }

        /// <summary>
        /// Copies the point in force at the position into point; false when the track is empty.
        /// </summary>
        public bool TryGetPointAt(double positionMs, GPSPoint point)
        {
            if (IsEmpty())
                return false;

            GPSPoint found = (GPSPoint)points[IndexAt(positionMs)];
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
