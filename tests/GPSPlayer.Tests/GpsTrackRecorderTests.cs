using GPSPlayer;
using mjeTx7SeQ2xDZ5Zss3;
using Xunit;

namespace GPSPlayer.Tests
{
    public class GpsTrackRecorderTests
    {
        private static GpsTrackRecorder Track()
        {
            GpsTrackRecorder track = new GpsTrackRecorder();
            track.kymcs9lyLn(31.0, 121.0, 0, 1, 2, 3, 10);
            track.kymcs9lyLn(31.01, 121.0, 1000, 4, 5, 6, 20);
            track.kymcs9lyLn(31.01, 121.01, 2000, 7, 8, 9, 30);
            track.hHHc0G0WYW();
            return track;
        }

        [Fact]
        public void DistancesAddUpAlongTheTrack()
        {
            GpsTrackRecorder track = Track();
            GPSPoint first = (GPSPoint)track.mfrWjuwmkS[0];
            GPSPoint middle = (GPSPoint)track.mfrWjuwmkS[1];
            GPSPoint last = (GPSPoint)track.mfrWjuwmkS[2];

            // 0.01 degree of latitude near 31 N is about 1109 m; of longitude, about 954 m.
            Assert.Equal(0, first.distFromSrc);
            Assert.InRange(middle.distFromSrc, 1100, 1118);
            Assert.InRange(last.distFromSrc - middle.distFromSrc, 945, 963);
            Assert.Equal(last.distFromSrc, first.distToDes, 6);
            Assert.Equal(last.distFromSrc - middle.distFromSrc, middle.distToDes, 6);
            Assert.Equal(0, last.distToDes);
        }

        [Fact]
        public void ThePointInForceIsTheLastOneNotAfterThePosition()
        {
            GpsTrackRecorder track = Track();
            Assert.Equal(0, track.wpncBA4UTH(-500));
            Assert.Equal(1, track.wpncBA4UTH(1000));
            Assert.Equal(1, track.wpncBA4UTH(1999));
            Assert.Equal(2, track.wpncBA4UTH(60000));

            GPSPoint point = new GPSPoint();
            Assert.True(track.st8cUbE132(1500, point));
            Assert.Equal(new double[] { 31.01, 121.0, 1000, 20 }, new[] { point.lat, point.lon, point.time, point.speed });
            Assert.Equal(new short[] { 4, 5, 6 }, new[] { point.SensorX, point.SensorY, point.SensorZ });
            Assert.Equal(((GPSPoint)track.mfrWjuwmkS[1]).distToDes, point.distToDes);
        }

        [Fact]
        public void AnEmptyTrackHasNoPointInForce()
        {
            GpsTrackRecorder track = new GpsTrackRecorder();
            track.hHHc0G0WYW();
            Assert.True(track.rTFcrACLIL());
            Assert.False(track.st8cUbE132(0, new GPSPoint()));
            Assert.False(Track().rTFcrACLIL());
        }
    }
}
