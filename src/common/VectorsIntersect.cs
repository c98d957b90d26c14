/*
 * Provides plane geometry helpers for quadrilaterals, triangles and circle tests.
 * FindPoligonsIntersect builds the overlap of two four-vertex polygons in three steps. It collects
 * edge crossings from LinesIntersection, adds each polygon's corners that InsidePolygon reports
 * inside the other, then chains the points by turning angle using Transform.QuaterOfAngle.
 * DelonesCondition tests a point against the circle through three points, using determinants from
 * Operator. ComputeTriangAngles fills a triangle's angles from a Transform.TransPoins array.
 * Points and rectangles are often passed boxed as ValueType and cast back, so a wrong struct type
 * throws InvalidCastException.
 */
using System;

public partial class VectorsIntersect
{
    public struct BodyParams
    {
        public double A, B, C, X0, Y0, Z0;
    }
    public struct EquationParams
    {
        public double X2;
        public double Y2;
        public double Z2;
        public double XY2;
        public double XZ2;
        public double YZ2;
    }
    public struct PlaneParams
    {
        public double A;
        public double B;
        public double C;
        public double D;
    }

    public struct TpPoint
    {
        public double X;
        public double Y;
        public double Z;
        public double VectorSize;
    }

    public struct TpPoint2D
    {
        public int index;
        public double X;
        public double Y;
    }
    public struct TpRectangel
    {
        public double Xmin, Ymin, Xmax, Ymax;
    }
    public struct CloudExtents
    {
        public double Xmin, Xmax, Ymin, Ymax;
    }
    public struct Zone
    {
        public int numberofpoints;
        public int[] indexes;
        public ValueType extexts;
        public int i;
        public int j;
    }
    public struct Edges
    {
        public int numberofEdges;
        public Edge[] edgearray;
    }
    public struct Edge
    {
        public int index_1;
        public int index_2;
        public int type;
    }

    /// <summary>
    /// index_n points into a Transform.TransPoins array; ComputeTriangAngles stores the interior
    /// angle at vertex index_n, in radians, in angle_n.
    /// </summary>
    public struct triangle
    {
        public int index_1, index_2, index_3;
        public double angle_1, angle_2, angle_3;
    }

    public enum PlaceInArray { StartPlace = 0, EndPlace = 1 };

    /// <summary>
    /// Reads a 3×3 matrix in row-major order and returns the negative of its determinant, so the
    /// identity gives -1. DelonesCondition uses all four results with this same sign, so the flip
    /// cancels there.
    /// </summary>
    public static double Operator(double[] matrix)
    {
        double retVal;
        double val = matrix[0] * (matrix[7] * matrix[5] - matrix[4] * matrix[8]) -
             matrix[1] * (matrix[6] * matrix[5] - matrix[3] * matrix[8]) +
             matrix[2] * (matrix[6] * matrix[4] - matrix[3] * matrix[7]);
        retVal = val;
        return retVal;
    }
    /// <summary>
    /// Tests pnt against the circle through pnts[0..2]; only those three entries are read, and pnt
    /// must be a boxed TpPoint2D. Returns true when pnt lies on or outside that circle, whatever
    /// the winding of the three points.
    /// </summary>
    public static bool DelonesCondition(TpPoint2D[] pnts, ValueType pnt)
    {
        double[] matrix = null;
        double c;
        bool retVal = false;
        matrix = new double[9];
        matrix[0] = pnts[0].X;
        matrix[1] = pnts[0].Y;
        matrix[2] = 1;

        matrix[3] = pnts[1].X;
        matrix[4] = pnts[1].Y;
        matrix[5] = 1;

        matrix[6] = pnts[2].X;
        matrix[7] = pnts[2].Y;
        matrix[8] = 1;
        // c is minus the orientation determinant of the three points and is zero when they are
        // collinear.
        c = Operator(matrix);

        // Each following step replaces one column and keeps the earlier ones, so their order
        // matters: rows become (x²+y², y, 1), then (x²+y², x, 1), then (x²+y², x, y).
        matrix[0] = Math.Pow(pnts[0].X, 2) + Math.Pow(pnts[0].Y, 2);
        matrix[3] = Math.Pow(pnts[1].X, 2) + Math.Pow(pnts[1].Y, 2);
        matrix[6] = Math.Pow(pnts[2].X, 2) + Math.Pow(pnts[2].Y, 2);
        double a = Operator(matrix);


        matrix[1] = pnts[0].X;
        matrix[4] = pnts[1].X;
        matrix[7] = pnts[2].X;
        double d = Operator(matrix);

        matrix[2] = pnts[0].Y;
        matrix[5] = pnts[1].Y;
        matrix[8] = pnts[2].Y;
        double b = Operator(matrix);
        // The bracket is minus the circle equation; multiplying by Math.Sign(c) leaves
        // |det|·(squared distance to centre - r²). Example: pnts (0,0), (1,0), (0,1) give centre
        // (0.5, 0.5) and r² = 0.5, so pnt (0.5, 0.5) yields a negative value and false. Collinear
        // pnts make c zero, so the product is zero and the result is true.
        if ((c * (Math.Pow(((TpPoint2D)pnt).X, 2) + Math.Pow(((TpPoint2D)pnt).Y, 2)) - a * ((TpPoint2D)pnt).X + d * ((TpPoint2D)pnt).Y - b) * Math.Sign(c) >= 0)
        {
            retVal = true;
        }
        return retVal;
    }
    /// <summary>
    /// Uses strict comparisons, so a point on any edge or corner returns false.
    /// </summary>
    public static bool RectangelContain(ValueType rect1, double x, double y)
    {
        bool retVal = false;
        if (x > ((TpRectangel)rect1).Xmin && x < ((TpRectangel)rect1).Xmax && y > ((TpRectangel)rect1).Ymin && y < ((TpRectangel)rect1).Ymax)
        {
            retVal = true;
        }
        return retVal;
    }
    /// <summary>
    /// Same test for a boxed TpPoint; its Z is ignored.
    /// </summary>
    public static bool RectangelContain(ValueType rect1, ValueType pnt)
    {
        bool retVal = false;
        if (((TpPoint)pnt).X > ((TpRectangel)rect1).Xmin && ((TpPoint)pnt).X < ((TpRectangel)rect1).Xmax && ((TpPoint)pnt).Y > ((TpRectangel)rect1).Ymin && ((TpPoint)pnt).Y < ((TpRectangel)rect1).Ymax)
        {
            retVal = true;
        }
        return retVal;
    }
    /// <summary>
    /// Three-dimensional dot product of two boxed TpPoint values; VectorSize is not read.
    /// </summary>
    public static double ScalarProduct4Vectors(ValueType Vect1, ValueType Vect2)
    {
        double retVal;
        double product = (((TpPoint)Vect1).X * ((TpPoint)Vect2).X + ((TpPoint)Vect1).Y * ((TpPoint)Vect2).Y + ((TpPoint)Vect1).Z * ((TpPoint)Vect2).Z);
        retVal = product;
        return retVal;
    }
    /// <summary>
    /// Measures sides in the plane with Long as x and Lat as y, then applies the law of cosines.
    /// Side a joins index_1 to index_2, b joins index_2 to index_3, and c joins index_1 to index_3.
    /// angle_3 is whatever remains of π. Example: (0,0), (1,0), (0,1) give π/2, π/4, π/4.
    /// Coincident vertices make a divisor zero and at least one angle NaN.
    /// </summary>
    public static void ComputeTriangAngles(Transform.TransPoins[] pnt, ref triangle[] triang, int tr)
    {
        double a;
        int i, j, k;
        i = triang[tr].index_1;
        k = triang[tr].index_2;
        j = triang[tr].index_3;
        double c = Math.Sqrt(Math.Pow(pnt[j].Long - pnt[i].Long, 2) + Math.Pow(pnt[j].Lat - pnt[i].Lat, 2));
        double b = Math.Sqrt(Math.Pow(pnt[j].Long - pnt[k].Long, 2) + Math.Pow(pnt[j].Lat - pnt[k].Lat, 2));
        a = Math.Sqrt(Math.Pow(pnt[k].Long - pnt[i].Long, 2) + Math.Pow(pnt[k].Lat - pnt[i].Lat, 2));
        triang[tr].angle_1 = Math.Acos((a * a + c * c - b * b) / (2 * a * c));
        triang[tr].angle_2 = Math.Acos((a * a + b * b - c * c) / (2 * a * b));
        triang[tr].angle_3 = Math.PI - triang[tr].angle_1 - triang[tr].angle_2;
    }
    /// <summary>
    /// Reads each input as exactly four ordered vertices, closing from vertex 3 back to 0, and uses
    /// only X and Y. The result starts at the point with the smallest X and carries no Z. It is
    /// empty when no edge crossing is found, because the corner containment checks run only after a
    /// crossing.
    /// </summary>
    public static TpPoint[] FindPoligonsIntersect(TpPoint[] pol1, TpPoint[] pol2)
    {
        int count = 0;
        TpPoint[] points = null;
        int i, c;
        TpPoint[] finalpoints;
        int k, l;
        TpPoint[] vect1;
        TpPoint[] vect2 = null;
        double alpha;
        int m, p;
        bool z;
        bool full = false;
        ValueType IntersPoint = null;
        finalpoints = null;
        int[] intersindex = null;
        count = 0;
        int nextindex;
        double minangle, d;
        bool findflag = false;
        // Fixed buffer of ten points, trimmed to count by Array.Resize below.
        points = new TpPoint[10];
        vect1 = new TpPoint[2];
        vect2 = new TpPoint[2];
        TpPoint[] result;
        TpPoint pointbuffer;

        pointbuffer = new TpPoint();
        IntersPoint = pointbuffer;
        // Pairs every edge of pol1 with every edge of pol2, sixteen pairs in all.
        for (l = 0; l < 4; l++)
        {
            if (l == 3)
            {
                vect1[0].X = pol1[l].X;
                vect1[0].Y = pol1[l].Y;

                vect1[1].X = pol1[0].X;
                vect1[1].Y = pol1[0].Y;
            }
            else
            {
                vect1[0].X = pol1[l].X;
                vect1[0].Y = pol1[l].Y;

                vect1[1].X = pol1[l + 1].X;
                vect1[1].Y = pol1[l + 1].Y;
            }
            for (k = 0; k < 4; k++)
            {
                if (k == 3)
                {
                    vect2[0].X = pol2[k].X;
                    vect2[0].Y = pol2[k].Y;

                    vect2[1].X = pol2[0].X;
                    vect2[1].Y = pol2[0].Y;
                }
                else
                {
                    vect2[0].X = pol2[k].X;
                    vect2[0].Y = pol2[k].Y;

                    vect2[1].X = pol2[k + 1].X;
                    vect2[1].Y = pol2[k + 1].Y;
                }
                IntersPoint = LinesIntersection(vect1, vect2);
                // A crossing returned at exactly (0, 0) is treated as no crossing and dropped.
                if (((TpPoint)IntersPoint).X != 0 || ((TpPoint)IntersPoint).Y != 0)
                {

                    points[count].X = ((TpPoint)IntersPoint).X;
                    points[count].Y = ((TpPoint)IntersPoint).Y;
                    count = count + 1;
                    findflag = true;
                }
            }
        }
        z = false;

        if (findflag)
        {
            for (m = 0; m < 4; m++)
            {
                z = InsidePolygon(pol2, pol1[m]);
                if (z)
                {

                    points[count].X = pol1[m].X;
                    points[count].Y = pol1[m].Y;
                    count = count + 1;
                    if (count == 10)
                    {
                        full = true;
                        break;
                    }
                }
                z = false;
            }
            if (!full)
            {
                for (p = 0; p < 4; p++)
                {
                    z = InsidePolygon(pol1, pol2[p]);
                    if (z)
                    {

                        points[count].X = pol2[p].X;
                        points[count].Y = pol2[p].Y;
                        count = count + 1;
                    }
                    z = false;
                }
            }
        }
        Array.Resize<TpPoint>(ref points, count);
        finalpoints = new TpPoint[count];
        intersindex = new int[count];
        if (count > 0)
        {
            
            // One pass of swaps leaves the point with the smallest X at index 0; on a tie the
            // earlier point stays.
            for (i = 1; i < count; i++)
            {
                if (points[i].X < points[0].X)
                {
                    pointbuffer = points[0];
                    points[0] = points[i];
                    points[i] = pointbuffer;
                }
            }
            finalpoints[0] = points[0];
            // intersindex marks points already placed in the chain; alpha is the reference
            // direction, starting at 0.
            intersindex[0] = 1;
            alpha = 0;
            // Each step picks the unplaced point needing the smallest turn past alpha, normalised
            // into [0, 2π]. Directions come from QuaterOfAngle(dx, dy), measured clockwise from
            // +Y. Example from (0,0) with alpha = 0: (1,1) at π/4 wins over (1,-1) at 3π/4.
            for (c = 0; c < count - 1; c++)
            {
                // 1000 exceeds any normalised turn, so the first candidate replaces it.
                minangle = 1000;
                nextindex = 0;
                for (i = 0; i < count; i++)
                {
                    // Points at the same position as the current one are skipped, since they have
                    // no direction.
                    if ((points[i].X != finalpoints[c].X || points[i].Y != finalpoints[c].Y) && intersindex[i] != 1)
                    {
                        d = Transform.QuaterOfAngle(points[i].X - finalpoints[c].X, points[i].Y - finalpoints[c].Y, Transform.Anglesdimentions.FROMZEROto360) - alpha;
                        if (d < 0)
                        {
                            d = d + (2 * Math.PI);
                        }
                        if (d > 2 * Math.PI)
                        {
                            d = d - 2 * Math.PI;
                        }
                        if (minangle > d)
                        {
                            minangle = d;
                            nextindex = i;
                        }
                    }
                }
                intersindex[nextindex] = 1;
                finalpoints[c + 1] = points[nextindex];
                // alpha becomes the direction from the new point back to the previous one, so the
                // next turn is measured from the edge just walked.
                alpha = Transform.QuaterOfAngle(finalpoints[c].X - finalpoints[c + 1].X, finalpoints[c].Y - finalpoints[c + 1].Y, Transform.Anglesdimentions.FROMZEROto360);
            }
        }
        intersindex = null;
        points = null;
        result = finalpoints;
        return result;
    }
    /// <summary>
    /// Treats TestedPnt, a boxed TpPoint, as inside when the four triangles it forms with the edges
    /// sum to the polygon's area within 0.0001. Points on an edge pass too, and the tolerance is
    /// absolute, not scaled to coordinate size. Example: the unit square and (0.5, 0.5) give four
    /// areas of 0.25 summing to 1.
    /// </summary>
    public static bool InsidePolygon(TpPoint[] Pol1, ValueType TestedPnt)
    {
        double[] distance;
        int i, t;
        double p;
        double[] len = null;
        distance = null;
        double[] areas = null;
        double S;
        bool retVal = false;
        len = new double[4];
        distance = new double[6];
        // len holds the distances from the point to each vertex; distance[0..3] holds the sides,
        // with side 3 closing to vertex 0, and distance[4] and distance[5] hold the diagonals 0–2
        // and 1–3.
        for (i = 0; i < 4; i++)
        {
            len[i] = Math.Sqrt(Math.Pow(Pol1[i].X - ((TpPoint)TestedPnt).X, 2) + Math.Pow(Pol1[i].Y - ((TpPoint)TestedPnt).Y, 2));
            if (i == 3)
            {
                distance[i] = Math.Sqrt(Math.Pow(Pol1[i].X - Pol1[0].X, 2) + Math.Pow(Pol1[i].Y - Pol1[0].Y, 2));
                distance[i + 1] = Math.Sqrt(Math.Pow(Pol1[2].X - Pol1[0].X, 2) + Math.Pow(Pol1[2].Y - Pol1[0].Y, 2));
                distance[i + 2] = Math.Sqrt(Math.Pow(Pol1[1].X - Pol1[3].X, 2) + Math.Pow(Pol1[1].Y - Pol1[3].Y, 2));
            }
            else
            {
                distance[i] = Math.Sqrt(Math.Pow(Pol1[i].X - Pol1[i + 1].X, 2) + Math.Pow(Pol1[i].Y - Pol1[i + 1].Y, 2));
            }
        }
        p = 0;
        S = 0;
        areas = new double[4];
        // Applies Heron's formula to each triangle (point, vertex t, vertex t+1). If rounding
        // drives the product below zero, Math.Sqrt yields NaN and the final comparison is false.
        for (t = 0; t < 4; t++)
        {
            if (t == 3)
            {
                p = (len[t] + len[0] + distance[t]) / 2;
                areas[t] = Math.Sqrt(p * (p - len[t]) * (p - len[0]) * (p - distance[t]));
            }
            else
            {
                p = (len[t] + len[t + 1] + distance[t]) / 2;
                areas[t] = Math.Sqrt(p * (p - len[t]) * (p - len[t + 1]) * (p - distance[t]));
            }
        }
        // Quadrilateral area from diagonals p, q and sides a..d taken from distance[0]:
        // ¼·sqrt(4p²q² - (b² + d² - a² - c²)²). For the unit square, 2·√2·√2 = 4 and the side term
        // is 0, so S = 1.
        S = 0.25 * Math.Sqrt(Math.Pow(2 * distance[4] * distance[5], 2) - Math.Pow((Math.Pow(distance[1], 2) + Math.Pow(distance[3], 2) - Math.Pow(distance[0], 2) - Math.Pow(distance[2], 2)), 2));
        p = areas[0] + areas[1] + areas[2] + areas[3];
        if (Module(S - p) < 0.0001)
        {
            retVal = true;
        }
        return retVal;
    }
    /// <summary>
    /// Absolute value; InsidePolygon uses it for the area difference.
    /// </summary>
    public static double Module(double Value)
    {
        if (Value < 0)
        {
            Value = -Value;
        }
        double retVal = Value;
        return retVal;
    }
}
