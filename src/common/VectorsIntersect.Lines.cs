/*
 * Intersections for the georeferencing code: the crossing of two 2D segments and the meeting point
 * of two 3D rays. Both methods return a boxed TpPoint as ValueType, which callers cast back.
 */
using System;

public partial class VectorsIntersect
{
    /// <summary>
    /// Solves vect1[0] + t*d1 = vect2[0] + s*d2. X and Y are set only when den is nonzero and both
    /// t and s lie in [0, 1]; otherwise they keep their defaults. Example: (0,0)-(2,0) with
    /// (1,-1)-(1,1) gives den 4, t = s = 0.5 and the point (1, 0).
    /// </summary>
    public static ValueType LinesIntersection(TpPoint[] vect1, TpPoint[] vect2)
    {
        ValueType retVal;
        TpPoint pnt = new TpPoint();
        double dx1 = vect1[1].X - vect1[0].X;
        double dy1 = vect1[1].Y - vect1[0].Y;
        double dx2 = vect2[1].X - vect2[0].X;
        double dy2 = vect2[1].Y - vect2[0].Y;
        double den = dx1 * dy2 - dy1 * dx2;
        if (den != 0)
        {
            double t = ((vect2[0].X - vect1[0].X) * dy2 - (vect2[0].Y - vect1[0].Y) * dx2) / den;
            double s = ((vect2[0].X - vect1[0].X) * dy1 - (vect2[0].Y - vect1[0].Y) * dx1) / den;
            if (t >= 0 && t <= 1 && s >= 0 && s <= 1)
            {
                pnt.X = vect1[0].X + t * dx1;
                pnt.Y = vect1[0].Y + t * dy1;
            }
        }
        retVal = pnt;
        return retVal;
    }
    public static ValueType RaysIntersection(ValueType Pnt1, ValueType Vect1, ValueType Pnt2, ValueType Vect2)
    {
        ValueType retVal;
        TpPoint w = new TpPoint();
        TpPoint pnt = new TpPoint();
        w.X = ((TpPoint)Pnt1).X - ((TpPoint)Pnt2).X;
        w.Y = ((TpPoint)Pnt1).Y - ((TpPoint)Pnt2).Y;
        w.Z = ((TpPoint)Pnt1).Z - ((TpPoint)Pnt2).Z;
        double a = ScalarProduct4Vectors(Vect1, Vect1);
        double b = ScalarProduct4Vectors(Vect1, Vect2);
        double c = ScalarProduct4Vectors(Vect2, Vect2);
        double d = ScalarProduct4Vectors(Vect1, w);
        double e = ScalarProduct4Vectors(Vect2, w);
        // s and t locate the closest points on the two lines through Pnt1 and Pnt2, and the
        // midpoint of those points is returned, so skew rays still give one point.
        double s = (b * e - c * d) / (a * c - b * b);
        double t = (a * e - b * d) / (a * c - b * b);
        pnt.X = (((TpPoint)Pnt1).X + s * ((TpPoint)Vect1).X + ((TpPoint)Pnt2).X + t * ((TpPoint)Vect2).X) / 2;
        pnt.Y = (((TpPoint)Pnt1).Y + s * ((TpPoint)Vect1).Y + ((TpPoint)Pnt2).Y + t * ((TpPoint)Vect2).Y) / 2;
        pnt.Z = (((TpPoint)Pnt1).Z + s * ((TpPoint)Vect1).Z + ((TpPoint)Pnt2).Z + t * ((TpPoint)Vect2).Z) / 2;
        retVal = pnt;
        return retVal;
    }
}
