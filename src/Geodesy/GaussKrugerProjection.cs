/*
 * Converts between longitude/latitude in degrees and plane X/Y coordinates with Gauss-Krüger
 * series. Every conversion is taken relative to a central meridian stored in the instance.
 * ProjectX gives the meridian-arc coordinate and ProjectY the offset from the meridian.
 * ToLongitude and ToLatitude invert them through a shared foot-latitude step. Distance moves the
 * central meridian to the midpoint of two longitudes, projects both points and returns the
 * straight-line plane distance. Because every method reads the shared meridian, the meridian must
 * be set before any projection or inverse is called.
 */
namespace Geodesy
{
	internal class GaussKrugerProjection
	{
		/// <summary>
		/// This field and the three below only hold the last value each method computed. Nothing
		/// here reads them back.
		/// </summary>
		private double _projectedX;

		private double _projectedY;

		private double _latitude;

		private double _longitude;

		private double _centralMeridian;

		private double _semiMajorAxis = 6378245.0;

		private double _firstEccentricity = 0.081813332;

		private double _secondEccentricity = 0.08208852;

		public GaussKrugerProjection()
		{
		}

		public double Distance(double lon1, double lat1, double lon2, double lat2)
		{
			// Overwrites the shared central meridian, and later calls keep using it until
			// SetCentralMeridian runs again. For longitudes 116 and 118 the meridian becomes 117,
			// so each point sits at dLon ±1.
			SetCentralMeridian((lon1 + lon2) / 2.0);
			double x1 = ProjectX(lon1, lat1);
			double y1 = ProjectY(lon1, lat1);
			double x2 = ProjectX(lon2, lat2);
			double y2 = ProjectY(lon2, lat2);
			double dx = x1 - x2;
			dx *= dx;
			double dy = y1 - y2;
			dy *= dy;
			return System.Math.Sqrt(dx + dy);
		}

		public void SetCentralMeridian(double cm)
		{
			_centralMeridian = cm;
		}

		public double ToLongitude(double X, double Y)
		{
			double eSq = _firstEccentricity * _firstEccentricity;
			double ePrimeSq = _secondEccentricity * _secondEccentricity;
			double rectifyingLat = 1.570460641219E-07 * X;
			// Foot-point latitude in radians, computed from X alone through a fixed sine series.
			// ToLatitude repeats this same step.
			double footLat = rectifyingLat + 0.0025184647783 * System.Math.Sin(2.0 * rectifyingLat) + 3.6998873E-06 * System.Math.Sin(4.0 * rectifyingLat) + 7.4449E-09 * System.Math.Sin(6.0 * rectifyingLat) + 1.828E-11 * System.Math.Sin(8.0 * rectifyingLat);
			double t = System.Math.Sin(footLat);
			double cosFoot = System.Math.Cos(footLat);
			// True when the cosine is negligible next to 1, that is, at a pole. Here 0 is returned
			// without adding the central meridian.
			if (cosFoot + 1.0 == 1.0)
			{
				_longitude = 0.0;
				return _longitude;
			}
			double n = System.Math.Sqrt(1.0 - eSq * t * t);
			// n is the semi-major axis divided by sqrt(1 − e²·sin²); Y is scaled by it below.
			n = _semiMajorAxis / n;
			// t held the sine so far; from here on it is the tangent.
			t /= cosFoot;
			double eta = System.Math.Sqrt(ePrimeSq) * cosFoot;
			double yOverN = Y / n;
			double series = 1.0 - yOverN * yOverN * (1.0 + 2.0 * t * t + eta * eta) / 6.0;
			series += System.Math.Pow(yOverN, 4.0) * (5.0 + 28.0 * t * t + 24.0 * System.Math.Pow(t, 4.0) + 6.0 * eta * eta + 8.0 * eta * eta * t * t) / 120.0;
			// Multiplying by 180 and dividing by 3.14159265 converts radians to degrees. When Y =
			// 0 the result is 0, so the method returns the central meridian itself.
			_longitude = Y / (n * cosFoot) * series * 180.0 / 3.14159265;
			// The series is an angle measured from the central meridian. Adding the meridian puts
			// it in the same frame as the longitude argument of ProjectX.
			_longitude += _centralMeridian;
			return _longitude;
		}

		public double ToLatitude(double X, double Y)
		{
			double eSq = _firstEccentricity * _firstEccentricity;
			double ePrimeSq = _secondEccentricity * _secondEccentricity;
			double rectifyingLat = 1.570460641219E-07 * X;
			double footLat = rectifyingLat + 0.0025184647783 * System.Math.Sin(2.0 * rectifyingLat) + 3.6998873E-06 * System.Math.Sin(4.0 * rectifyingLat) + 7.4449E-09 * System.Math.Sin(6.0 * rectifyingLat) + 1.828E-11 * System.Math.Sin(8.0 * rectifyingLat);
			double t = System.Math.Sin(footLat);
			double cosFoot = System.Math.Cos(footLat);
			if (cosFoot + 1.0 == 1.0)
			{
				// At the pole, a sine that is not above 0 gives −90, and any other sine gives 90.
				_latitude = ((t + 1.0 <= 1.0) ? (-90.0) : 90.0);
				return _latitude;
			}
			double n = System.Math.Sqrt(1.0 - eSq * t * t);
			n = _semiMajorAxis / n;
			// t held the sine so far; from here on it is the tangent.
			t /= cosFoot;
			double eta = System.Math.Sqrt(ePrimeSq) * cosFoot;
			double yOverN = Y / n;
			// The correction series is built in powers of Y/n, then scaled by (Y/n)²·(1+η²)·tan/2.
			double series = 1.0 - yOverN * yOverN * (5.0 + 3.0 * t * t + eta * eta - 9.0 * t * t * eta * eta) / 12.0;
			series += System.Math.Pow(yOverN, 4.0) * (61.0 + 90.0 * t * t + 45.0 * System.Math.Pow(t, 4.0)) / 360.0;
			series = series * yOverN * yOverN * (1.0 + eta * eta) * t / 2.0;
			// The correction is subtracted from the foot latitude, so Y = 0 returns the foot
			// latitude itself, in degrees.
			_latitude = (footLat - series) * 180.0 / 3.14159265;
			return _latitude;
		}

		/// <summary>
		/// The longitude and latitude are degrees, with the longitude measured against the current
		/// central meridian. The result is the meridian arc length from the equator plus the
		/// correction for the offset from the central meridian.
		/// </summary>
		public double ProjectX(double longitude, double latitude)
		{
			double dLon = longitude - _centralMeridian;
			double ePrimeSq = _secondEccentricity * _secondEccentricity;
			// The parameter is reassigned to radians here, because the sines and the arc series
			// below expect radians.
			latitude = latitude * 3.141592654 / 180.0;
			dLon = dLon * 3.141592654 / 180.0;
			double sinB = System.Math.Sin(latitude);
			double cosB = System.Math.Cos(latitude);
			double sinSq = sinB * sinB;
			double cosSq = 1.0 - sinSq;
			// N·cosB, the radius of the parallel. ProjectY computes the same value.
			double nCosB = _semiMajorAxis * cosB / System.Math.Sqrt(1.0 - _firstEccentricity * _firstEccentricity * sinSq);
			// Meridian arc length from the equator. At latitude 0 every term is 0, so a point on
			// the equator and on the central meridian gets X = 0.
			double arc = 6367558.4971 * latitude - 16036.4803 * System.Math.Sin(latitude * 2.0) + 16.8281 * System.Math.Sin(latitude * 4.0) - 0.02198 * System.Math.Sin(latitude * 6.0) + 3.1E-05 * System.Math.Sin(latitude * 8.0);
			double etaSq = ePrimeSq * cosSq;
			double series = 5.0 * cosSq - sinSq + etaSq * (9.0 + 4.0 * etaSq) * cosSq + dLon * dLon * (61.0 * cosSq * cosSq - sinSq * (58.0 * cosSq - sinSq)) / 30.0;
			// The fourth-order term is built first, then multiplied by sinB and added to the arc
			// and the second-order term. With dLon = 0 only the arc remains.
			_projectedX = nCosB * dLon * dLon * dLon * dLon / 24.0 * series;
			_projectedX = _projectedX * sinB + arc + nCosB * sinB * dLon * dLon / 2.0;
			return _projectedX;
		}

		/// <summary>
		/// Returns nCosB·dLon plus a third-order correction. The result is 0 on the central
		/// meridian and has the same sign as dLon.
		/// </summary>
		public double ProjectY(double longitude, double latitude)
		{
			double dLon = longitude - _centralMeridian;
			double ePrimeSq = _secondEccentricity * _secondEccentricity;
			latitude = latitude * 3.141592654 / 180.0;
			dLon = dLon * 3.141592654 / 180.0;
			double sinB = System.Math.Sin(latitude);
			double cosB = System.Math.Cos(latitude);
			double sinSq = sinB * sinB;
			double cosSq = 1.0 - sinSq;
			double nCosB = _semiMajorAxis * cosB / System.Math.Sqrt(1.0 - _firstEccentricity * _firstEccentricity * sinSq);
			double etaSq = ePrimeSq * cosSq;
			double series = cosSq - sinSq + etaSq * cosSq + dLon * dLon / 20.0 * (5.0 * cosSq * cosSq - sinSq * ((18.0 + 58.0 * etaSq) * cosSq - sinSq) + 14.0 * etaSq * cosSq * cosSq);
			_projectedY = nCosB * dLon * dLon * dLon / 6.0 * series;
			_projectedY += nCosB * dLon;
			return _projectedY;
		}
	}
}
