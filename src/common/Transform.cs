/*
 * Holds the point and parameter structs used by the geodetic code and turns geographic coordinates
 * into plane coordinates. Each projection method reads Lat and Long from one TransPoins entry and
 * takes its constants from a boxed ProjectionParams. It writes Xprj and Yprj back into that same
 * array entry. QuaterOfAngle turns a coordinate difference into a direction angle, and
 * VectorsIntersect also uses it to order polygon points. Angles are in radians throughout, since
 * they go straight into Math trig functions.
 */
using System;

public class Transform
{
    public struct Body
    {
        public string name;
        public double a, b, c;
        public double dX, dY, dZ;
    }
    public struct ASCII_POINT_Class
    {
        public double x, y, z;
    }
    public struct ASCII_POLYGON_Class
    {
        public string ASCII_TYPE;
        public string OBJECT_NAME;
        public int OBJECT_COLOR;
        public string OBJECT_SYMBOL;
        public int OBJECT_SIZE;
        public int asciipoints_size;
        public ASCII_POINT_Class[] asciipoints;
    }
    public struct TMatrix //matrix of mutual rotations
    {
        public double a1, a2, a3;
        public double b1, b2, b3;
        public double c1, c2, c3;
    }
    /// <summary>
    /// Lat and Long are the inputs, in radians, to the projections and to
    /// VectorsIntersect.ComputeTriangAngles; Xprj and Yprj receive the projection output.
    /// </summary>
    public struct TransPoins
    {
        public int ID;
        public double X, Y, Z;
        public double Lat, Long, Height;
        public double Xprj, Yprj;
        public double VectorSize;
        public string Code;
    }
    /// <summary>
    /// Passed boxed as ValueType. CenterLatitude is read only by the equidistant projection, and
    /// Scalefactor only by the two polar ones.
    /// </summary>
    public struct ProjectionParams
    {
        public double Radius;
        public double CenterLongitude;
        public double CenterLatitude;
        public double Scalefactor;
    }
    public struct Transform2Dparams
    {
        public double angle;
        public double dX;
        public double dY;
    }
    public enum Anglesdimentions { FROMZEROto360 = 0, PLUSMINUS180 = 1 };

    public static Body[] Bod;
    /// <summary>
    /// Holds a boxed Body; the static constructor sets it to a default Body, so it is not null
    /// before first use.
    /// </summary>
    public static ValueType currentbody;

    static Transform()
    {
        Body buff = new Body();
        currentbody = buff;  
    }
    /// <summary>
    /// Computes a / sqrt(1 - eksz·sin²Lat - eksy·(cosLat·sinLong)²). With eksy = 0 and eksz as e²,
    /// this is the usual prime-vertical radius; with both at zero it returns a. Example: Lat = 0,
    /// Long = π/2, eksz = 0, eksy = 0.01 gives a / sqrt(0.99).
    /// </summary>
    public static double Nradius(double Lat, double Long, double a, double eksy, double eksz)
    {
        double retVal;
        double N = a / Math.Sqrt(1 - eksz * Math.Pow(Math.Sin(Lat), 2) - eksy * Math.Pow(Math.Cos(Lat) * Math.Sin(Long), 2));
        retVal = N;
        return retVal;
    }
    /// <summary>
    /// Returns the direction of the vector (A, B) as the angle whose tangent is A / B, placed in
    /// the right quadrant by the signs. FROMZEROto360 gives [0, 2π): A = 1, B = -1 gives π - π/4 =
    /// 3π/4. PLUSMINUS180 gives (-π, π]: A = -1, B = -1 gives -π + π/4 = -3π/4. A = B = 0, or a VAL
    /// outside the enum, returns 0.
    /// </summary>
    public static double QuaterOfAngle(double A, double B, Anglesdimentions VAL)
    {
        double Retval=0;
        if (VAL == Anglesdimentions.FROMZEROto360)
        {
            if (A < 0 && B == 0)
            {
                Retval = 3 * Math.PI / 2;
            }
            else if (A > 0 && B == 0)
            {
                Retval = Math.PI / 2;
            }
            if (A >= 0 && B > 0)
            {
                Retval = Math.Atan(Module(A / B));
            }
            else if (A >= 0 && B < 0)
            {
                Retval = Math.PI - Math.Atan(Module(A / B));
            }
            else if (A < 0 && B < 0)
            {
                Retval = Math.PI + Math.Atan(Module(A / B));
            }
            else if (A < 0 && B > 0)
            {
                Retval = 2 * Math.PI - Math.Atan(Module(A / B));
            }
        }
        else if (VAL == Anglesdimentions.PLUSMINUS180)
        {
            if (A < 0 && B == 0)
            {
                Retval = -Math.PI / 2;
            }
            else if (A > 0 && B == 0)
            {
                Retval = Math.PI / 2;
            }
            if (A > 0 && B > 0)
            {
                Retval = Math.Atan(A / B);
            }
            else if (A < 0 && B > 0)
            {
                Retval = Math.Atan(A / B);
            }
            else if (A < 0 && B < 0)
            {
                Retval = -Math.PI + Math.Atan(A / B);
            }
            else if (A >= 0 && B < 0)
            {
                Retval = Math.PI + Math.Atan(A / B);
            }
        }
        return Retval;

    }
    public static double Module(double Val)
    {
        if (Val < 0) Val = -Val;
        double retVal = Val;
        return retVal;
    }
    public static bool EquidistantCylindricalProjection(ref TransPoins[] pnt, int index, ValueType @params)
    {
        pnt[index].Xprj = ((ProjectionParams)@params).Radius * (pnt[index].Long - ((ProjectionParams)@params).CenterLongitude) * Math.Cos(((ProjectionParams)@params).CenterLatitude);
        pnt[index].Yprj = ((ProjectionParams)@params).Radius * pnt[index].Lat;
        return true;
    }
    /// <summary>
    /// Places the point at distance 2·Radius·Scalefactor·sin(π/4 - Lat/2) from the origin, in
    /// direction Long - CenterLongitude. Lat = π/2 maps to the origin, and Lat = 0 maps to radius
    /// √2·Radius·Scalefactor. The negative Y term puts the central meridian on the negative Y axis.
    /// </summary>
    public static bool NorthStereoGraphicProjection(ref TransPoins[] pnt, int index, ValueType @params)
    {
        pnt[index].Xprj = 2 * ((ProjectionParams)@params).Radius * ((ProjectionParams)@params).Scalefactor * Math.Sin((Math.PI / 4) - (pnt[index].Lat / 2)) * Math.Sin(pnt[index].Long - ((ProjectionParams)@params).CenterLongitude);
        pnt[index].Yprj = -2 * ((ProjectionParams)@params).Radius * ((ProjectionParams)@params).Scalefactor * Math.Sin((Math.PI / 4) - (pnt[index].Lat / 2)) * Math.Cos(pnt[index].Long - ((ProjectionParams)@params).CenterLongitude);
        return true;
    }
    /// <summary>
    /// Uses cos(π/4 - Lat/2), which is zero at Lat = -π/2, so the south pole maps to the origin;
    /// here the central meridian runs along the positive Y axis.
    /// </summary>
    public static bool SouthStereoGraphicProjection(ref TransPoins[] pnt, int index, ValueType @params)
    {
        pnt[index].Xprj = 2 * ((ProjectionParams)@params).Radius * ((ProjectionParams)@params).Scalefactor * Math.Cos((Math.PI / 4) - (pnt[index].Lat / 2)) * Math.Sin(pnt[index].Long - ((ProjectionParams)@params).CenterLongitude);
        pnt[index].Yprj = 2 * ((ProjectionParams)@params).Radius * ((ProjectionParams)@params).Scalefactor * Math.Cos((Math.PI / 4) - (pnt[index].Lat / 2)) * Math.Cos(pnt[index].Long - ((ProjectionParams)@params).CenterLongitude);
        return true;
    }
}
