/*
 * Converts between a 3×3 rotation matrix (the nine-field RMatrix, passed boxed as ValueType) and
 * triples of angles in radians. QuaterOfAngle turns two components of a direction into a
 * full-circle angle. The Matrix2* methods take one angle from Math.Asin of a single element and
 * the other two from QuaterOfAngle on element pairs, writing all three through pointers.
 * OmegaPhiKappa2Matrix goes the other way. Matrix2OmegaPhiKappa recovers the angles it was given
 * while cos(phi) is positive.
 */
using System;

public class Angles
{
    public Angles()
    {
    }

    public static double Module(double Val)
    {
        if (Val < 0.0)
        {
            Val = -Val;
        }
        return Val;
    }

    /// <summary>
    /// A acts as the sine-side and B as the cosine-side component. If both are zero, no branch
    /// matches and 0 is returned in either mode.
    /// </summary>
    public static double QuaterOfAngle(double A, double B, Anglesdimentions VAL)
    {
        double a = 0.0;
        // Gives a result in [0, 2π). For example, A = -1 and B = -1 gives π + atan(1) = 5π/4.
        if (VAL == Anglesdimentions.FROMZEROto360)
        {
            if ((A < 0.0) && (B == 0.0))
            {
                a = 3.0 * Math.PI / 2.0;
            }
            else if ((A > 0.0) && (B == 0.0))
            {
                a = Math.PI / 2.0;
            }
            else if ((A >= 0.0) && (B > 0.0))
            {
                a = Math.Atan(Module(A / B));
            }
            else if ((A >= 0.0) && (B < 0.0))
            {
                a = Math.PI - Math.Atan(Module(A / B));
            }
            else if ((A < 0.0) && (B < 0.0))
            {
                a = Math.PI + Math.Atan(Module(A / B));
            }
            else if ((A < 0.0) && (B > 0.0))
            {
                a = 2.0 * Math.PI - Math.Atan(Module(A / B));
            }
        }
        else if (VAL == Anglesdimentions.PLUSMINUS180)
        {
            if ((A < 0.0) && (B == 0.0))
            {
                a = -Math.PI / 2.0;
            }
            else if ((A > 0.0) && (B == 0.0))
            {
                a = Math.PI / 2.0;
            }
            // This starts a new if chain, but B == 0 inputs were already handled and match nothing
            // below. With A = 0 and B > 0, no branch matches, so a stays 0.
            if ((A > 0.0) && (B > 0.0))
            {
                a = Math.Atan(A / B);
            }
            else if ((A < 0.0) && (B > 0.0))
            {
                a = Math.Atan(A / B);
            }
            else if ((A < 0.0) && (B < 0.0))
            {
                // Gives a result in (-π, π]. For example, A = -1 and B = -1 gives -π + π/4 =
                // -3π/4.
                a = -Math.PI + Math.Atan(A / B);
            }
            else if ((A >= 0.0) && (B < 0.0))
            {
                a = Math.PI + Math.Atan(A / B);
            }
        }
        return a;
    }

    /// <summary>
    /// Each Matrix2* method casts Matrix to RMatrix, so a boxed value of any other type throws
    /// InvalidCastException. Math.Asin returns NaN for elements outside [-1, 1].
    /// </summary>
    public unsafe static void Matrix2AlfaOmegaKappa(ValueType Matrix, double* alpha, double* omega, double* kappa)
    {
        *alpha = QuaterOfAngle(-(((RMatrix) Matrix).a3), (((RMatrix) Matrix).c3), Anglesdimentions.PLUSMINUS180);
        *omega = Math.Asin(-(((RMatrix) Matrix).b3));
        *kappa = QuaterOfAngle(-(((RMatrix) Matrix).b1), (((RMatrix) Matrix).b2), Anglesdimentions.PLUSMINUS180);
    }

    /// <summary>
    /// Against OmegaPhiKappa2Matrix: -b3/c3 = tan(omega) and -a2/a1 = tan(kappa) once cos(phi) is
    /// divided out, and a3 = sin(phi).
    /// </summary>
    public unsafe static void Matrix2OmegaPhiKappa(ValueType Matrix, double* omega, double* phi, double* kappa)
    {
        *omega = QuaterOfAngle(-(((RMatrix) Matrix).b3), (((RMatrix) Matrix).c3), Anglesdimentions.PLUSMINUS180);
        *phi = Math.Asin(((RMatrix) Matrix).a3);
        *kappa = QuaterOfAngle(-(((RMatrix) Matrix).a2), (((RMatrix) Matrix).a1), Anglesdimentions.PLUSMINUS180);
    }

    public unsafe static void Matrix2RollPitchYaw(ValueType Matrix, double* roll, double* pitch, double* yaw)
    {
        *pitch = QuaterOfAngle((((RMatrix) Matrix).b3), (((RMatrix) Matrix).c3), Anglesdimentions.PLUSMINUS180);
        *roll = Math.Asin(-(((RMatrix) Matrix).a3));
        *yaw = QuaterOfAngle(-(((RMatrix) Matrix).a2), (((RMatrix) Matrix).a1), Anglesdimentions.PLUSMINUS180);
    }

    /// <summary>
    /// This differs from Matrix2RollPitchYaw only in the sign of a2. As a result, yaw comes out
    /// negated, except at ±π.
    /// </summary>
    public unsafe static void Matrix2RollPitchYawSPICE(ValueType Matrix, double* roll, double* pitch, double* yaw)
    {
        *pitch = QuaterOfAngle((((RMatrix) Matrix).b3), (((RMatrix) Matrix).c3), Anglesdimentions.PLUSMINUS180);
        *roll = Math.Asin(-(((RMatrix) Matrix).a3));
        *yaw = QuaterOfAngle((((RMatrix) Matrix).a2), (((RMatrix) Matrix).a1), Anglesdimentions.PLUSMINUS180);
    }

    /// <summary>
    /// Rows a, b and c are filled column 1 to 3. With all angles zero, the result is the identity
    /// matrix.
    /// </summary>
    public static ValueType OmegaPhiKappa2Matrix(double omega, double phi, double kappa)
    {
        RMatrix matrix = new RMatrix();
        matrix.a1 = Math.Cos(phi) * Math.Cos(kappa);
        matrix.a2 = -Math.Cos(phi) * Math.Sin(kappa);
        matrix.a3 = Math.Sin(phi);
        matrix.b1 = Math.Cos(omega) * Math.Sin(kappa) + Math.Sin(omega) * Math.Sin(phi) * Math.Cos(kappa);
        matrix.b2 = Math.Cos(omega) * Math.Cos(kappa) - Math.Sin(omega) * Math.Sin(phi) * Math.Sin(kappa);
        matrix.b3 = -Math.Sin(omega) * Math.Cos(phi);
        matrix.c1 = Math.Sin(omega) * Math.Sin(kappa) - Math.Cos(omega) * Math.Sin(phi) * Math.Cos(kappa);
        matrix.c2 = Math.Sin(omega) * Math.Cos(kappa) + Math.Cos(omega) * Math.Sin(phi) * Math.Sin(kappa);
        matrix.c3 = Math.Cos(omega) * Math.Cos(phi);
        return matrix;
    }

    public enum Anglesdimentions
    {
        PLUSMINUS180 = 1,
        FROMZEROto360 = 0
    }

    public enum ProductType
    {
        ALFA = 0,
        OMEGA = 1,
        KAPPA = 2,
        PHI = 3,
        ROLL = 4,
        PITCH = 5,
        YAW = 6
    }

    /// <summary>
    /// Each field name is a row letter followed by a column digit.
    /// </summary>
    public struct RMatrix
    {
        public double a1;
        public double a2;
        public double a3;
        public double b1;
        public double b2;
        public double b3;
        public double c1;
        public double c2;
        public double c3;
    }
}
