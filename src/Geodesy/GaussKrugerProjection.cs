namespace Geodesy
{
	/// <summary>
	/// Gauss-Krüger formulas on the Krasovsky ellipsoid (a = 6378245 m). Angles are in degrees and
	/// plane values are in meters. The methods store their result in a field as well as returning
	/// it.
	/// </summary>
	internal class GaussKrugerProjection
	{
		private double _projectedX;

		private double _northing;

		private double _latitude;

		private double _longitude;

		private double _centralMeridian;

		private double _semiMajorAxis = 6378245.0;

		private double _firstEccentricity = 0.081813332;

		private double _secondEccentricity = 0.08208852;

		public GaussKrugerProjection()
		{
		}

		public double Distance(double E, double N, double FE, double FN)
		{
			// The central meridian is set to the midpoint of the two longitudes, which overwrites
			// any earlier SetCentralMeridian. For 116° and 118° it becomes 117°, so both points
			// lie 1° from it.
			SetCentralMeridian((E + FE) / 2.0);
			double num2 = ProjectX(E, N);
			double num3 = Northing(E, N);
			double num4 = ProjectX(FE, FN);
			double num5 = Northing(FE, FN);
			double num6 = num2 - num4;
			num6 *= num6;
			double num7 = num3 - num5;
			num7 *= num7;
			return System.Math.Sqrt(num6 + num7);
		}

		public void SetCentralMeridian(double cm)
		{
			_centralMeridian = cm;
		}

		public double ToLatitude(double X, double Y)
		{
			double num = _firstEccentricity * _firstEccentricity;
			double num2 = _secondEccentricity * _secondEccentricity;
			// 1.570460641219E-07 is 1 / 6367558.4971, the arc coefficient used in ProjectX. This
			// gives a first footpoint latitude in radians, which the sine series then corrects.
			double num5 = 1.570460641219E-07 * X;
			double num3 = num5 + 0.0025184647783 * System.Math.Sin(2.0 * num5) + 3.6998873E-06 * System.Math.Sin(4.0 * num5) + 7.4449E-09 * System.Math.Sin(6.0 * num5) + 1.828E-11 * System.Math.Sin(8.0 * num5);
			double num6 = System.Math.Sin(num3);
			double num7 = System.Math.Cos(num3);
			// A cosine too small to change 1.0 means the pole. Returning early avoids dividing by
			// it below.
			if (num7 + 1.0 == 1.0)
			{
				_latitude = 0.0;
				return _latitude;
			}
			double num8 = System.Math.Sqrt(1.0 - num * num6 * num6);
			num8 = _semiMajorAxis / num8;
			num6 /= num7;
			double num4 = System.Math.Sqrt(num2) * num7;
			double num9 = Y / num8;
			double num10 = 1.0 - num9 * num9 * (1.0 + 2.0 * num6 * num6 + num4 * num4) / 6.0;
			num10 += System.Math.Pow(num9, 4.0) * (5.0 + 28.0 * num6 * num6 + 24.0 * System.Math.Pow(num6, 4.0) + 6.0 * num4 * num4 + 8.0 * num4 * num4 * num6 * num6) / 120.0;
			_latitude = Y / (num8 * num7) * num10 * 180.0 / 3.14159265;
			// The series is an angle measured from the central meridian. Adding the meridian puts
			// it in the same frame as the O argument of ProjectX.
			_latitude += _centralMeridian;
			return _latitude;
		}

		public double ToLongitude(double X, double Y)
		{
			double num = _firstEccentricity * _firstEccentricity;
			double num2 = _secondEccentricity * _secondEccentricity;
			double num5 = 1.570460641219E-07 * X;
			double num3 = num5 + 0.0025184647783 * System.Math.Sin(2.0 * num5) + 3.6998873E-06 * System.Math.Sin(4.0 * num5) + 7.4449E-09 * System.Math.Sin(6.0 * num5) + 1.828E-11 * System.Math.Sin(8.0 * num5);
			double num6 = System.Math.Sin(num3);
			double num7 = System.Math.Cos(num3);
			if (num7 + 1.0 == 1.0)
			{
				// At the pole the result is ±90 depending on the sign of the sine.
				_longitude = ((num6 + 1.0 <= 1.0) ? (-90.0) : 90.0);
				return _longitude;
			}
			double num8 = System.Math.Sqrt(1.0 - num * num6 * num6);
			num8 = _semiMajorAxis / num8;
			num6 /= num7;
			double num4 = System.Math.Sqrt(num2) * num7;
			double num9 = Y / num8;
			double num10 = 1.0 - num9 * num9 * (5.0 + 3.0 * num6 * num6 + num4 * num4 - 9.0 * num6 * num6 * num4 * num4) / 12.0;
			num10 += System.Math.Pow(num9, 4.0) * (61.0 + 90.0 * num6 * num6 + 45.0 * System.Math.Pow(num6, 4.0)) / 360.0;
			num10 = num10 * num9 * num9 * (1.0 + num4 * num4) * num6 / 2.0;
			_longitude = (num3 - num10) * 180.0 / 3.14159265;
			return _longitude;
		}

		/// <summary>
		/// O and FY are degrees, with O measured against the current central meridian. The result
		/// is the meridian arc length from the equator plus the correction for the offset from the
		/// central meridian.
		/// </summary>
		public double ProjectX(double O, double FY)
		{
			double num = O - _centralMeridian;
			double num2 = _secondEccentricity * _secondEccentricity;
			FY = FY * 3.141592654 / 180.0;
			num = num * 3.141592654 / 180.0;
			double num3 = System.Math.Sin(FY);
			double num4 = System.Math.Cos(FY);
			double num5 = num3 * num3;
			double num6 = 1.0 - num5;
			double num7 = _semiMajorAxis * num4 / System.Math.Sqrt(1.0 - _firstEccentricity * _firstEccentricity * num5);
			double num8 = 6367558.4971 * FY - 16036.4803 * System.Math.Sin(FY * 2.0) + 16.8281 * System.Math.Sin(FY * 4.0) - 0.02198 * System.Math.Sin(FY * 6.0) + 3.1E-05 * System.Math.Sin(FY * 8.0);
			double num9 = num2 * num6;
			double num10 = 5.0 * num6 - num5 + num9 * (9.0 + 4.0 * num9) * num6 + num * num * (61.0 * num6 * num6 - num5 * (58.0 * num6 - num5)) / 30.0;
			_projectedX = num7 * num * num * num * num / 24.0 * num10;
			_projectedX = _projectedX * num3 + num8 + num7 * num3 * num * num / 2.0;
			return _projectedX;
		}

		public double Northing(double O, double FY)
		{
			// The result is in meters from the central meridian, negative to the west, with no
			// false easting or zone number added.
			double num = O - _centralMeridian;
			double num2 = _secondEccentricity * _secondEccentricity;
			FY = FY * 3.141592654 / 180.0;
			num = num * 3.141592654 / 180.0;
			double num3 = System.Math.Sin(FY);
			double num4 = System.Math.Cos(FY);
			double num5 = num3 * num3;
			double num6 = 1.0 - num5;
			double num7 = _semiMajorAxis * num4 / System.Math.Sqrt(1.0 - _firstEccentricity * _firstEccentricity * num5);
			double num8 = num2 * num6;
			double num9 = num6 - num5 + num8 * num6 + num * num / 20.0 * (5.0 * num6 * num6 - num5 * ((18.0 + 58.0 * num8) * num6 - num5) + 14.0 * num8 * num6 * num6);
			_northing = num7 * num * num * num / 6.0 * num9;
			_northing += num7 * num;
			return _northing;
		}
	}
}
