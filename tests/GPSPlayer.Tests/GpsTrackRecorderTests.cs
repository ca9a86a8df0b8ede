/*
 * Builds a three-point track with GpsTrackRecorder and checks three things: the distances that
 * ComputeDistances fills in, which point IndexAt and TryGetPointAt put in force at a given time,
 * and how an empty track answers. Each test makes its own track, so no state carries from one to
 * the next.
 */
using GPSPlayer;
using Xunit;

namespace GPSPlayer.Tests
{
    public class GpsTrackRecorderTests
    {
        /// <summary>
        /// Points go in as latitude, longitude, time, sensor X, Y, Z and speed, the order in which
        /// the second test reads them back. The first leg runs north and the second runs east.
        /// </summary>
        private static GpsTrackRecorder Track()
        {
            GpsTrackRecorder track = new GpsTrackRecorder();
            track.AddPoint(31.0, 121.0, 0, 1, 2, 3, 10);
            track.AddPoint(31.01, 121.0, 1000, 4, 5, 6, 20);
            track.AddPoint(31.01, 121.01, 2000, 7, 8, 9, 30);
            track.ComputeDistances();
            return track;
        }

        [Fact]
        public void DistancesAddUpAlongTheTrack()
        {
            GpsTrackRecorder track = Track();
            GPSPoint first = (GPSPoint)track.points[0];
            GPSPoint middle = (GPSPoint)track.points[1];
            GPSPoint last = (GPSPoint)track.points[2];

            // 0.01 degree of latitude near 31 N is about 1109 m; of longitude, about 954 m.
            Assert.Equal(0, first.distFromSrc);
            Assert.InRange(middle.distFromSrc, 1100, 1118);
            Assert.InRange(last.distFromSrc - middle.distFromSrc, 945, 963);
            // Distance to the destination mirrors distance from the source: the first point's
            // remaining distance equals the last point's running total.
            Assert.Equal(last.distFromSrc, first.distToDes, 6);
            Assert.Equal(last.distFromSrc - middle.distFromSrc, middle.distToDes, 6);
            Assert.Equal(0, last.distToDes);
        }

        [Fact]
        public void ThePointInForceIsTheLastOneNotAfterThePosition()
        {
            GpsTrackRecorder track = Track();
            // A time before the first point still maps to index 0, and a time past the last point
            // maps to the last index.
            Assert.Equal(0, track.IndexAt(-500));
            Assert.Equal(1, track.IndexAt(1000));
            Assert.Equal(1, track.IndexAt(1999));
            Assert.Equal(2, track.IndexAt(60000));

            GPSPoint point = new GPSPoint();
            Assert.True(track.TryGetPointAt(1500, point));
            Assert.Equal(new double[] { 31.01, 121.0, 1000, 20 }, new[] { point.lat, point.lon, point.time, point.speed });
            Assert.Equal(new short[] { 4, 5, 6 }, new[] { point.SensorX, point.SensorY, point.SensorZ });
            Assert.Equal(((GPSPoint)track.points[1]).distToDes, point.distToDes);
        }

        [Fact]
        public void AnEmptyTrackHasNoPointInForce()
        {
            GpsTrackRecorder track = new GpsTrackRecorder();
            track.ComputeDistances();
            Assert.True(track.IsEmpty());
            Assert.False(track.TryGetPointAt(0, new GPSPoint()));
            Assert.False(Track().IsEmpty());
        }
    }
}
