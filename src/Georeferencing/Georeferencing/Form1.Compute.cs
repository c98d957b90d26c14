/*
 * Simulates how errors in the position and attitude of two overlapping aerial photos carry into
 * ground points found by intersecting their rays. Compute reads camera, flight and error settings
 * from the form. It builds the true projection centres and rotation matrices, projects both image
 * frames onto flat ground at height Zg and fills their common area with check points. Each check
 * point is projected into both images with the true orientation, then re-intersected through
 * perturbed centres and attitudes using Rotate and VectorsIntersect.RaysIntersection. The spread
 * of the resulting ground errors goes to dataGridView2, and in advanced mode each point's error
 * goes to dataGridView1.
 */
using System;
using System.Windows.Forms;

namespace DirectGeoref
{
	public partial class Form1
	{
      /// <summary>
      /// With advanced set, one trial applies the fixed offsets from the Advanced controls;
      /// otherwise 1000 trials draw Gaussian errors with the given standard deviations, so the
      /// statistics become Monte Carlo estimates.
      /// </summary>
      private void Compute(bool advanced)
      {
         int i, j, n, p, t;
         // Focal length is divided by 1000 and pixel size by 1000000 so that both can be combined
         // with the heights in GSD and in the ground rays.
         double f = System.Convert.ToDouble(numericUpDown3.Value) / 1000;
         double pix = System.Convert.ToDouble(numericUpDown4.Value) / 1000000;
         double camH = System.Convert.ToDouble(numericUpDown5.Value);
         double camW = System.Convert.ToDouble(numericUpDown6.Value);
         double Zg = System.Convert.ToDouble(numericUpDown1.Value);
         double Zf = System.Convert.ToDouble(numericUpDown2.Value);
         double H = Zf - Zg;
         double deg = Math.PI / 180;

         // A zero or negative flying height would give a non-positive GSD, so the method stops
         // here before anything is computed.
         if (H <= 0)
         {
            MessageBox.Show("The height of flight must be above the height of ground.", "Direct Georeferencing");
            return;
         }
         // Example: f = 50 gives 0.05 and pix = 5 gives 0.000005; with H = 1000 this is GSD =
         // 0.000005 * 1000 / 0.05 = 0.1.
         double GSD = pix * H / f;

         // true projection centres and EO angles of both photos
         VectorsIntersect.TpPoint[] S = new VectorsIntersect.TpPoint[2];
         S[0].Z = Zf;
         // Photo 1 stays at X = Y = 0, and photo 2 is shifted by the share of the frame left after
         // the percentage; e.g. 60 on a 6000-pixel width at GSD 0.1 gives X = 0.4 * 6000 * 0.1 =
         // 240.
         S[1].X = (1 - System.Convert.ToDouble(numericUpDown7.Value) / 100) * camW * GSD;
         S[1].Y = (1 - System.Convert.ToDouble(numericUpDown15.Value) / 100) * camH * GSD;
         S[1].Z = Zf;
         double[,] angles = new double[2, 3];
         // Only advanced mode gives photo 2 a height offset and reads attitude angles; otherwise
         // every angle stays zero.
         if (advanced)
         {
            S[1].Z = Zf + System.Convert.ToDouble(numericUpDown21.Value);
            angles[0, 0] = System.Convert.ToDouble(numericUpDown8.Value) * deg;
            angles[0, 1] = System.Convert.ToDouble(numericUpDown9.Value) * deg;
            angles[0, 2] = System.Convert.ToDouble(numericUpDown10.Value) * deg;
            angles[1, 0] = System.Convert.ToDouble(numericUpDown11.Value) * deg;
            angles[1, 1] = System.Convert.ToDouble(numericUpDown12.Value) * deg;
            angles[1, 2] = System.Convert.ToDouble(numericUpDown13.Value) * deg;
         }
         Angles.RMatrix[] R = new Angles.RMatrix[2];
         for (p = 0; p < 2; p++)
         {
            R[p] = (Angles.RMatrix)Angles.OmegaPhiKappa2Matrix(angles[p, 0], angles[p, 1], angles[p, 2]);
         }

         // footprints of both photos on the ground and their overlap
         double[] cornerX = { -1, 1, 1, -1 };
         double[] cornerY = { -1, -1, 1, 1 };
         VectorsIntersect.TpPoint[][] foot = new VectorsIntersect.TpPoint[2][];
         for (p = 0; p < 2; p++)
         {
            foot[p] = new VectorsIntersect.TpPoint[4];
            for (i = 0; i < 4; i++)
            {
               // Each sensor corner, at half of camW*pix and half of camH*pix from the centre,
               // becomes a ground-frame ray, and the factor (Zg - S.Z) / d.Z scales that ray down
               // to height Zg.
               VectorsIntersect.TpPoint d = Rotate(R[p], cornerX[i] * camW * pix / 2, cornerY[i] * camH * pix / 2, -f, false);
               foot[p][i].X = S[p].X + (Zg - S[p].Z) / d.Z * d.X;
               foot[p][i].Y = S[p].Y + (Zg - S[p].Z) / d.Z * d.Y;
            }
         }
         // An empty overlap result ends the computation with a message, because no check points
         // could be placed.
         VectorsIntersect.TpPoint[] overlap = VectorsIntersect.FindPoligonsIntersect(foot[0], foot[1]);
         if (overlap.Length == 0)
         {
            MessageBox.Show("The photos don't overlap.", "Direct Georeferencing");
            return;
         }

         // check points: centres of a 10 x 10 grid over the overlap, inside both footprints
         VectorsIntersect.TpRectangel box = new VectorsIntersect.TpRectangel();
         box.Xmin = overlap[0].X;
         box.Xmax = overlap[0].X;
         box.Ymin = overlap[0].Y;
         box.Ymax = overlap[0].Y;
         // The bounding box of the overlap polygon spans the grid used for the check points.
         for (i = 1; i < overlap.Length; i++)
         {
            box.Xmin = Math.Min(box.Xmin, overlap[i].X);
            box.Xmax = Math.Max(box.Xmax, overlap[i].X);
            box.Ymin = Math.Min(box.Ymin, overlap[i].Y);
            box.Ymax = Math.Max(box.Ymax, overlap[i].Y);
         }
         VectorsIntersect.TpPoint[] pnts = new VectorsIntersect.TpPoint[100];
         int count = 0;
         for (i = 0; i < 10; i++)
         {
            for (j = 0; j < 10; j++)
            {
               // Cell centres sit at (i + 0.5) / 10 of the box, so Xmin 0 and Xmax 100 give X = 5,
               // 15, ..., 95. A candidate outside either footprint does not advance count and is
               // overwritten by the next one, so at most 100 remain.
               pnts[count].X = box.Xmin + (i + 0.5) * (box.Xmax - box.Xmin) / 10;
               pnts[count].Y = box.Ymin + (j + 0.5) * (box.Ymax - box.Ymin) / 10;
               pnts[count].Z = Zg;
               if (VectorsIntersect.InsidePolygon(foot[0], pnts[count]) && VectorsIntersect.InsidePolygon(foot[1], pnts[count]))
               {
                  count = count + 1;
               }
            }
         }

         // image coordinates of the check points by the collinearity equations
         double[, ,] img = new double[2, count, 2];
         for (p = 0; p < 2; p++)
         {
            for (n = 0; n < count; n++)
            {
               // The ground-to-centre vector is rotated with the transposed matrix, and x =
               // -f*u/w, y = -f*v/w give error-free image coordinates that every trial reuses.
               VectorsIntersect.TpPoint uvw = Rotate(R[p], pnts[n].X - S[p].X, pnts[n].Y - S[p].Y, pnts[n].Z - S[p].Z, true);
               img[p, n, 0] = -f * uvw.X / uvw.Z;
               img[p, n, 1] = -f * uvw.Y / uvw.Z;
            }
         }

         // space intersection through the erroneous centres and attitudes
         int trials = advanced ? 1 : 1000;
         double EXY = System.Convert.ToDouble(advanced ? numericUpDown28.Value : numericUpDown22.Value);
         double EZ = System.Convert.ToDouble(advanced ? numericUpDown27.Value : numericUpDown23.Value);
         double[,] angErr = new double[2, 3];
         angErr[0, 0] = System.Convert.ToDouble(advanced ? numericUpDown14.Value : numericUpDown24.Value) * deg;
         angErr[0, 1] = System.Convert.ToDouble(advanced ? numericUpDown16.Value : numericUpDown25.Value) * deg;
         angErr[0, 2] = System.Convert.ToDouble(advanced ? numericUpDown17.Value : numericUpDown26.Value) * deg;
         // In simple mode both photos share the angle settings from numericUpDown24 to
         // numericUpDown26.
         angErr[1, 0] = System.Convert.ToDouble(advanced ? numericUpDown18.Value : numericUpDown24.Value) * deg;
         angErr[1, 1] = System.Convert.ToDouble(advanced ? numericUpDown19.Value : numericUpDown25.Value) * deg;
         angErr[1, 2] = System.Convert.ToDouble(advanced ? numericUpDown20.Value : numericUpDown26.Value) * deg;
         Random rnd = new Random();
         TpPoint3D[] errors = new TpPoint3D[trials * count];
         VectorsIntersect.TpPoint[] Se = new VectorsIntersect.TpPoint[2];
         Angles.RMatrix[] Re = new Angles.RMatrix[2];
         progressBar1.Visible = !advanced;
         label57.Visible = !advanced;
         for (t = 0; t < trials; t++)
         {
            for (p = 0; p < 2; p++)
            {
               if (advanced)
               {
                  // Advanced mode adds the same fixed offset to X and Y of each centre, a
                  // systematic shift rather than a random one.
                  Se[p].X = S[p].X + EXY;
                  Se[p].Y = S[p].Y + EXY;
                  Se[p].Z = S[p].Z + EZ;
                  Re[p] = (Angles.RMatrix)Angles.OmegaPhiKappa2Matrix(angles[p, 0] + angErr[p, 0], angles[p, 1] + angErr[p, 1], angles[p, 2] + angErr[p, 2]);
               }
               else
               {
                  Se[p].X = S[p].X + Gauss(rnd, EXY);
                  Se[p].Y = S[p].Y + Gauss(rnd, EXY);
                  Se[p].Z = S[p].Z + Gauss(rnd, EZ);
                  Re[p] = (Angles.RMatrix)Angles.OmegaPhiKappa2Matrix(angles[p, 0] + Gauss(rnd, angErr[p, 0]), angles[p, 1] + Gauss(rnd, angErr[p, 1]), angles[p, 2] + Gauss(rnd, angErr[p, 2]));
               }
            }
            for (n = 0; n < count; n++)
            {
               // Each image point becomes a ray again with the perturbed attitude. The intersected
               // ground point minus the true point is stored at index t*count + n.
               VectorsIntersect.TpPoint ray1 = Rotate(Re[0], img[0, n, 0], img[0, n, 1], -f, false);
               VectorsIntersect.TpPoint ray2 = Rotate(Re[1], img[1, n, 0], img[1, n, 1], -f, false);
               VectorsIntersect.TpPoint pnt = (VectorsIntersect.TpPoint)VectorsIntersect.RaysIntersection(Se[0], ray1, Se[1], ray2);
               errors[t * count + n].X = pnt.X - pnts[n].X;
               errors[t * count + n].Y = pnt.Y - pnts[n].Y;
               errors[t * count + n].Z = pnt.Z - pnts[n].Z;
            }
            if (!advanced)
            {
               // Integer arithmetic: with 1000 trials the bar advances one percent every 10
               // trials, and Refresh repaints the controls while the loop keeps running.
               progressBar1.Value = (t + 1) * 100 / trials;
               label57.Text = progressBar1.Value + "%";
               progressBar1.Refresh();
               label57.Refresh();
            }
         }
         progressBar1.Visible = false;
         label57.Visible = false;

         // Std.Dev., MAX and RMS of all errors
         double mX = 0, mY = 0, mZ = 0, vX = 0, vY = 0, vZ = 0, maxXY = 0, maxZ = 0, sXY = 0, sZ = 0;
         for (n = 0; n < errors.Length; n++)
         {
            mX = mX + errors[n].X / errors.Length;
            mY = mY + errors[n].Y / errors.Length;
            mZ = mZ + errors[n].Z / errors.Length;
         }
         // Variances are divided by N around the mean, so the Std.Dev. values leave out a common
         // bias. The RMS sums sXY and sZ measure around zero and include it, and maxXY is the
         // largest planar distance.
         for (n = 0; n < errors.Length; n++)
         {
            vX = vX + Math.Pow(errors[n].X - mX, 2) / errors.Length;
            vY = vY + Math.Pow(errors[n].Y - mY, 2) / errors.Length;
            vZ = vZ + Math.Pow(errors[n].Z - mZ, 2) / errors.Length;
            maxXY = Math.Max(maxXY, Math.Sqrt(errors[n].X * errors[n].X + errors[n].Y * errors[n].Y));
            maxZ = Math.Max(maxZ, Math.Abs(errors[n].Z));
            sXY = sXY + (errors[n].X * errors[n].X + errors[n].Y * errors[n].Y) / errors.Length;
            sZ = sZ + errors[n].Z * errors[n].Z / errors.Length;
         }
         // The planar Std.Dev. combines both axes as sqrt(vX + vY); e.g. vX = 0.09 and vY = 0.16
         // give 0.5.
         dataGridView2.Rows[0].Cells[1].Value = Math.Round(Math.Sqrt(vX + vY), 3);
         dataGridView2.Rows[1].Cells[1].Value = Math.Round(Math.Sqrt(vZ), 3);
         dataGridView2.Rows[2].Cells[1].Value = Math.Round(maxXY, 3);
         dataGridView2.Rows[3].Cells[1].Value = Math.Round(maxZ, 3);
         dataGridView2.Rows[4].Cells[1].Value = Math.Round(Math.Sqrt(sXY), 3);
         dataGridView2.Rows[5].Cells[1].Value = Math.Round(Math.Sqrt(sZ), 3);
         label37.Text = "GSD, m = " + Math.Round(GSD, 3);

         // the error of every check point (Advanced tab)
         if (advanced)
         {
            dataGridView1.Rows.Clear();
            for (n = 0; n < count; n++)
            {
               dataGridView1.Rows.Add(n + 1, Math.Round(errors[n].X, 3), Math.Round(errors[n].Y, 3), Math.Round(errors[n].Z, 3));
            }
            dataGridView1.Dock = DockStyle.Fill;
         }
         dataGridView1.Visible = advanced;
      }

      // Matrix * (x, y, z), or its transpose * (x, y, z)
      private static VectorsIntersect.TpPoint Rotate(ValueType Matrix, double x, double y, double z, bool transpose)
      {
         // Without transpose, X uses a1, a2, a3; with transpose, X uses a1, b1, c1. For an
         // orthonormal matrix, the transposed form undoes the plain one.
         Angles.RMatrix m = (Angles.RMatrix)Matrix;
         VectorsIntersect.TpPoint retVal = new VectorsIntersect.TpPoint();
         if (transpose)
         {
            retVal.X = m.a1 * x + m.b1 * y + m.c1 * z;
            retVal.Y = m.a2 * x + m.b2 * y + m.c2 * z;
            retVal.Z = m.a3 * x + m.b3 * y + m.c3 * z;
         }
         else
         {
            retVal.X = m.a1 * x + m.a2 * y + m.a3 * z;
            retVal.Y = m.b1 * x + m.b2 * y + m.b3 * z;
            retVal.Z = m.c1 * x + m.c2 * y + m.c3 * z;
         }
         return retVal;
      }

      // normally distributed value with the standard deviation sigma (Box-Muller)
      private static double Gauss(Random rnd, double sigma)
      {
         // 1 - NextDouble() lies in (0, 1], so Log never receives zero. Only the cosine half of
         // the Box-Muller pair is used, and sigma 0 returns 0.
         double retVal = sigma * Math.Sqrt(-2 * Math.Log(1 - rnd.NextDouble())) * Math.Cos(2 * Math.PI * rnd.NextDouble());
         return retVal;
      }
	}
}
