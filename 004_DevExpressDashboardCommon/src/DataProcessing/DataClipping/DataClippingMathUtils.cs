/*
 * Geometry helpers for a hyperplane given by its axis intercepts plan, that is the points x for
 * which the sum of x[i]/plan[i] equals 1.
 */
using System;
using System.Linq;

namespace DevExpress.DashboardCommon.DataProcessing.DataClipping {
    public static class DataClippingMathUtils {
        /// <summary>
        /// True when the point lies strictly below that plane; for plan {100, 50} and point {40,
        /// 20} the sum is 0.4 + 0.4 = 0.8, so the result is true.
        /// </summary>
        public static bool IsPointUnderPlan(int[] plan, int[] point) {
            double res = 0.0;
            for (int i = 0; i < plan.Length; i++) {
                res += (double)point[i] / plan[i];
            }
            return res < 1.0;
        }
        /// <summary>
        /// Returns the orthogonal projection of the point onto the plane, rounded coordinate by
        /// coordinate; plan {2, 2} and point {2, 2} give {1, 1}, which lies on the plane.
        /// </summary>
        public static int[] GetPointProjectionToPlan(int[] plan, int[] point) {
            int[] res = new int[point.Length];
            for (int i = 0; i < plan.Length; i++) {
                res[i] = GetPointProjectionToPlan(plan, point, i);
            }
            return res;
        }
        private static int GetPointProjectionToPlan(int[] plan, int[] point, int dimension) {
            double[] source =   plan.Select(p => (double)p).ToArray();
            double[] direction = point.Select(p => (double)p).ToArray();
            double dird = source[dimension];
            double rayd = direction[dimension];
            double result = 1.0;
            double scaleKoef = 1.0 / dird;
            for (int i = 0; i < plan.Length; i++) {
                if(i != dimension) {
                    double src2 = source[i] * source[i];
                    result -= (source[i] * direction[i] - dird * rayd) / src2;
                    scaleKoef += dird / src2;
                }
            }
            return (int)Math.Round(result / scaleKoef);
        }
    }
}
