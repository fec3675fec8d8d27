/*
 * Stores latitude, longitude and an optional altitude as a value object, where NaN means a part is
 * unset. Setting latitude or longitude rounds it to seven decimals and rejects values beyond ±90
 * or ±180.
 */
using System;

namespace OR.Core {
  public sealed class GeoCoordinate : ValueObject<GeoCoordinate> {
    private const long MAX_LATITUDE = 90;
    private const long MAX_LONGITUDE = 180;
    private const int LAT_LONG_SCALE = 7;
    private const long LAT_LONG_MULTIPLIER = (long)1e7;

    private double _latitude = Double.NaN;
    private double _longitude = Double.NaN;
    private double _altitude = Double.NaN;

    public GeoCoordinate() {
    }

    public GeoCoordinate(double latitude, double longitude) {
      Latitude = latitude;
      Longitude = longitude;
    }

    public GeoCoordinate(double latitude, double longitude, double altitude) {
      Latitude = latitude;
      Longitude = longitude;
      Altitude = altitude;
    }

    private static double AssertValidLocation(string valueDescription, double value, long maxValue) {
      if (Double.IsNaN(value)) {
        return value;
      }
      // The check compares integers in units of 1e-7 degree: 89.99999999 rounds to 90 and passes,
      // while 91 scales to 910000000, exceeds 900000000 and throws InvalidOperationException.
      double roundedValue = Math.Round(value, LAT_LONG_SCALE);
      long scaledValue = (long)(roundedValue * LAT_LONG_MULTIPLIER);
      if ((Math.Abs(scaledValue)) > maxValue * LAT_LONG_MULTIPLIER) {
        throw new InvalidOperationException("GeoCoordinate invalid " + valueDescription + " " + value);
      }
      // The property stores the rounded value, so reading it back can differ from what was set
      // beyond the seventh decimal.
      return roundedValue;
    }

    public double Latitude {
      get { return _latitude; }
      set { _latitude = AssertValidLocation("latitude", value, MAX_LATITUDE); }
    }

    public bool HasLatitude {
      get { return !Double.IsNaN(Latitude); }
    }

    public double Longitude {
      get { return _longitude; }
      set { _longitude = AssertValidLocation("longitude", value, MAX_LONGITUDE); }
    }

    public bool HasLongitude {
      get { return !Double.IsNaN(Longitude); }
    }

    public double Altitude {
      get { return _altitude; }
      // Altitude has no range check.
      set { _altitude = value; }
    }

    public bool HasAltitude {
      get { return !Double.IsNaN(Altitude); }
    }
  }
}
