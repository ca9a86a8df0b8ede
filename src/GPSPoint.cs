/*
 * Holds one recorded track sample: a position in degrees, a time, a speed and three short sensor
 * readings. It also has two distance fields that nothing here fills. Points compare and measure by
 * position only, and ToString shows the position with hemisphere letters instead of signs.
 */
using GPSPlayer;
using System;

namespace GPSPlayer
{
    public class GPSPoint
	{
		public double lon;

		public double lat;

		public double time;

		public double speed;

		public double distFromSrc;

		public double distToDes;

		public short SensorX;

		public short SensorY;

		public short SensorZ;

		public GPSPoint()
		{
		}

		/// <summary>
		/// Latitude comes first in the argument list, even though the fields declare longitude
		/// first. distFromSrc and distToDes stay at 0.
		/// </summary>
		public GPSPoint(double lat, double lon, double time, short gsx, short gsy, short gsz, double speed)
		{
			this.lon = lon;
			this.lat = lat;
			this.time = time;
			SensorX = gsx;
			SensorY = gsy;
			SensorZ = gsz;
			this.speed = speed;
		}

		/// <summary>
		/// Compares only the position, with exact double equality, so time, speed and sensors are
		/// ignored. A null other throws.
		/// </summary>
		public bool equals(GPSPoint other)
        {
            return (other.lat == this.lat) && (other.lon == this.lon);
		}

		/// <summary>
		/// Plain Euclidean length in raw degree units, with no ellipsoid and no meter conversion.
		/// For example, (0,0) to (3,4) gives 5.
		/// </summary>
		public double distance(GPSPoint other)
		{
            return Math.Sqrt((other.lon - this.lon) * (other.lon - this.lon) + (other.lat - this.lat) * (other.lat - this.lat));
        }

		/// <summary>
		/// Each sign becomes a letter and the absolute value is printed, with zero counting as E or
		/// N. The # placeholders drop a leading zero, so 0.5 prints as .500000.
		/// </summary>
		public override string ToString()
        {
            if (lon >= 0)
            {
                if (lat >= 0)
                {
                    return string.Format("E:{0:###.000000}°  N:{1:###.000000}°", lon, lat);
                }
                else
                {
                    return string.Format("E:{0:###.000000}°  S:{1:###.000000}°", lon, (0 - lat));
                }
            }
            else
            {
                if (lat >= 0)
                {
                    return string.Format("W:{0:###.000000}°  N:{1:###.000000}°", (0 - lon), lat);
                }
                else
                {
                    return string.Format("W:{0:###.000000}°  S:{1:###.000000}°", (0 - lon), (0 - lat) );
                }
            }
        }
	}
}
