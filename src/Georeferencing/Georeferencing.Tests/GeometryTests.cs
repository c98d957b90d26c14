using System;
using Xunit;

// The public geometry calls of Angles, VectorsIntersect and Transform, with no window.
public class GeometryTests
{
   private static VectorsIntersect.TpPoint[] Quad(params double[] xy)
   {
      VectorsIntersect.TpPoint[] retVal = new VectorsIntersect.TpPoint[4];
      for (int i = 0; i < 4; i++)
      {
         retVal[i].X = xy[2 * i];
         retVal[i].Y = xy[2 * i + 1];
      }
      return retVal;
   }

   private static VectorsIntersect.TpPoint Point(double x, double y)
   {
      VectorsIntersect.TpPoint retVal = new VectorsIntersect.TpPoint();
      retVal.X = x;
      retVal.Y = y;
      return retVal;
   }

   private static string[] Corners(VectorsIntersect.TpPoint[] pol1, VectorsIntersect.TpPoint[] pol2)
   {
      VectorsIntersect.TpPoint[] overlap = VectorsIntersect.FindPoligonsIntersect(pol1, pol2);
      string[] retVal = new string[overlap.Length];
      for (int i = 0; i < overlap.Length; i++)
      {
         retVal[i] = Math.Round(overlap[i].X, 9) + " " + Math.Round(overlap[i].Y, 9);
      }
      return retVal;
   }

   [Fact]
   public unsafe void RotationMatrixToAngles()
   {
      double a, b, c;
      Angles.Matrix2OmegaPhiKappa(Angles.OmegaPhiKappa2Matrix(0.1, -0.2, 2.5), &a, &b, &c);
      Assert.Equal(new[] { 0.1, -0.2, 2.5 }, new[] { a, b, c }, new Close());

      // worked out by hand: omega 30 deg, phi 0, kappa 90 deg
      Angles.RMatrix m = new Angles.RMatrix();
      m.a2 = -1;
      m.b1 = Math.Sqrt(3) / 2;
      m.b3 = -0.5;
      m.c1 = 0.5;
      m.c3 = Math.Sqrt(3) / 2;
      double deg = Math.PI / 180;
      Angles.Matrix2OmegaPhiKappa(m, &a, &b, &c);
      Assert.Equal(new[] { 30 * deg, 0, 90 * deg }, new[] { a, b, c }, new Close());
      Angles.Matrix2AlfaOmegaKappa(m, &a, &b, &c);
      Assert.Equal(new[] { 0, 30 * deg, -90 * deg }, new[] { a, b, c }, new Close());
      Angles.Matrix2RollPitchYaw(m, &a, &b, &c);
      Assert.Equal(new[] { 0, -30 * deg, 90 * deg }, new[] { a, b, c }, new Close());
      Angles.Matrix2RollPitchYawSPICE(m, &a, &b, &c);
      Assert.Equal(new[] { 0, -30 * deg, -90 * deg }, new[] { a, b, c }, new Close());

      // omega 180 deg: -b3 = 0 and c3 < 0
      Angles.RMatrix turned = new Angles.RMatrix();
      turned.a1 = 1;
      turned.b2 = -1;
      turned.c3 = -1;
      Angles.Matrix2OmegaPhiKappa(turned, &a, &b, &c);
      Assert.Equal(new[] { Math.PI, 0, 0 }, new[] { a, b, c }, new Close());
      Assert.Equal(3 * Math.PI / 2, Angles.QuaterOfAngle(-1, 0, Angles.Anglesdimentions.FROMZEROto360), 9);
   }

   [Fact]
   public void OverlapOfTwoQuadrilaterals()
   {
      // the corners in order round the overlap, clockwise from the leftmost
      VectorsIntersect.TpPoint[] pol1 = Quad(1, 1, 6, 1, 6, 4, 1, 4);
      Assert.Equal(new[] { "3 4", "6 4", "6 2", "3 2" }, Corners(pol1, Quad(3, 2, 8, 2, 8, 7, 3, 7)));
      Assert.Equal(new[] { "-5 -2", "-1 -2", "-1 -3", "-5 -3" }, Corners(Quad(-8, -4, -1, -4, -1, -2, -8, -2), Quad(-5, -3, 2, -3, 2, 3, -5, 3)));
      // corners with the same distance from the origin; a crossing on the Y axis
      Assert.Equal(new[] { "-1 -3", "-1 3", "5 3", "5 -3" }, Corners(Quad(-5, -3, 5, -3, 5, 3, -5, 3), Quad(-1, -4, 9, -4, 9, 4, -1, 4)));
      Assert.Equal(new[] { "0 2", "4 2", "4 -1", "0 -1" }, Corners(Quad(-4, -2, 4, -2, 4, 2, -4, 2), Quad(0, -1, 8, -1, 8, 3, 0, 3)));
      Assert.Empty(VectorsIntersect.FindPoligonsIntersect(pol1, Quad(10, 10, 14, 10, 14, 14, 10, 14)));

      Assert.True(VectorsIntersect.InsidePolygon(pol1, Point(2, 3)));
      Assert.False(VectorsIntersect.InsidePolygon(pol1, Point(7, 3)));

      VectorsIntersect.TpRectangel rect = new VectorsIntersect.TpRectangel();
      rect.Xmin = 1;
      rect.Ymin = 1;
      rect.Xmax = 6;
      rect.Ymax = 4;
      Assert.True(VectorsIntersect.RectangelContain(rect, Point(2, 3)));
      Assert.False(VectorsIntersect.RectangelContain(rect, 2, 5));
   }

   [Fact]
   public void TriangulationHelpers()
   {
      VectorsIntersect.TpPoint2D[] tri = new VectorsIntersect.TpPoint2D[3];
      tri[1].X = 4;
      tri[2].Y = 4;
      VectorsIntersect.TpPoint2D inside = new VectorsIntersect.TpPoint2D();
      inside.X = 1;
      inside.Y = 3;
      VectorsIntersect.TpPoint2D outside = new VectorsIntersect.TpPoint2D();
      outside.X = 4;
      outside.Y = 4.5;
      Assert.False(VectorsIntersect.DelonesCondition(tri, inside));
      Assert.True(VectorsIntersect.DelonesCondition(tri, outside));

      Transform.TransPoins[] pnt = new Transform.TransPoins[3];
      pnt[1].Long = 3;
      pnt[2].Lat = 4;
      VectorsIntersect.triangle[] triang = new VectorsIntersect.triangle[1];
      triang[0].index_1 = 0;
      triang[0].index_2 = 1;
      triang[0].index_3 = 2;
      VectorsIntersect.ComputeTriangAngles(pnt, ref triang, 0);
      Assert.Equal(new[] { Math.PI / 2, Math.Acos(0.6), Math.Acos(0.8) }, new[] { triang[0].angle_1, triang[0].angle_2, triang[0].angle_3 }, new Close());

      VectorsIntersect.TpPoint v = Point(1, 2);
      v.Z = 3;
      Assert.Equal(14, VectorsIntersect.ScalarProduct4Vectors(v, v), 9);
   }

   [Fact]
   public void MapProjections()
   {
      Transform.ProjectionParams prm = new Transform.ProjectionParams();
      prm.Radius = 1000;
      prm.Scalefactor = 1;
      prm.CenterLongitude = 0.1;
      prm.CenterLatitude = Math.PI / 3;
      Transform.TransPoins[] pnt = new Transform.TransPoins[1];
      pnt[0].Lat = 0.5;
      pnt[0].Long = 0.35;
      Transform.EquidistantCylindricalProjection(ref pnt, 0, prm);
      Assert.Equal(new[] { 125.0, 500.0 }, new[] { pnt[0].Xprj, pnt[0].Yprj }, new Close());

      pnt[0].Lat = Math.PI / 6;
      pnt[0].Long = 0.1 + Math.PI / 6;
      Transform.NorthStereoGraphicProjection(ref pnt, 0, prm);
      Assert.Equal(new[] { 500, -500 * Math.Sqrt(3) }, new[] { pnt[0].Xprj, pnt[0].Yprj }, new Close());
      pnt[0].Lat = -Math.PI / 6;
      Transform.SouthStereoGraphicProjection(ref pnt, 0, prm);
      Assert.Equal(new[] { 500, 500 * Math.Sqrt(3) }, new[] { pnt[0].Xprj, pnt[0].Yprj }, new Close());

      Assert.Equal(1.25 * 6378137, Transform.Nradius(Math.PI / 6, Math.PI / 2, 6378137, 0.32, 0.48), 6);
      Assert.Equal(5 * Math.PI / 4, Transform.QuaterOfAngle(-1, -1, Transform.Anglesdimentions.FROMZEROto360), 9);
      Assert.Equal(3 * Math.PI / 4, Transform.QuaterOfAngle(1, -1, Transform.Anglesdimentions.PLUSMINUS180), 9);
   }

   private class Close : System.Collections.Generic.IEqualityComparer<double>
   {
      public bool Equals(double x, double y)
      {
         return Math.Abs(x - y) < 1e-9;
      }

      public int GetHashCode(double obj)
      {
         return 0;
      }
   }
}
