/*
 * Tests whether a latitude/longitude point lies inside, or on the edge of, a polygon by casting a
 * ray toward larger longitude and counting the edges it crosses. A point that equals a vertex or
 * falls on an edge counts as inside. Otherwise an odd crossing count means inside.
 */
using BMap.NET.WindowsForm;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zendator.LMS.UI
{
    public class GpsPolygonHelper
    {
        /// <summary>
        /// 判断一个地点point，是否在poly（矩形）范围内
        /// 传入参数：地点（包含y轴经度x轴纬度）poly矩形
        /// </summary>
        /// <param name="point"></param>
        /// <param name="pts"></param>
        /// <returns></returns>
        public static bool isPointInPolygon(LatLngPoint point, List<LatLngPoint> pts)
        {

            // Null input or an empty vertex list is treated as outside.
            if (point == null || pts == null || pts.Count == 0) return false;
            //检索数组长度
            int nCount = pts.Count;
            bool bCheck = true;
            int nCross = 0;
            int i;
            LatLngPoint p1, p2;
            // Tolerance for deciding that the point sits on a slanted edge.
            double e = 2E-10;
            p1 = pts[0];
            // Runs nCount times, so pts[i % nCount] wraps to pts[0] and the last edge closes the
            // polygon. p1 is pts[i-1] on each pass, so every vertex gets the equality check below.
            for (i = 1; i <= nCount; ++i)
            {

                //先判断传过来的坐标点是否和已知矩阵坐标相同
                if ((point.Lat).Equals(p1.Lat) && (point.Lng).Equals(p1.Lng))
                {
                    return bCheck;
                }
                p2 = pts[i % nCount];
                //如果经度在矩阵边界外
                if (point.Lat < Math.Min(p1.Lat, p2.Lat) || point.Lat > Math.Max(p1.Lat, p2.Lat))
                {
                    p1 = p2;
                    continue;
                }
                //如果经度在矩阵纬度内 
                if (point.Lat > Math.Min(p1.Lat, p2.Lat) && point.Lat < Math.Max(p1.Lat, p2.Lat))
                {
                    //如果已知矩阵坐标纬度大于纬度点
                    if (point.Lng <= Math.Max(p1.Lng, p2.Lng))
                    {
                        if (p1.Lat == p2.Lat && point.Lng >= Math.Min(p1.Lng, p2.Lng))
                        {
                            return bCheck;
                        }
                        // For a constant-longitude edge, the point is on it if the longitudes
                        // match. Otherwise the point's longitude is smaller than the edge's, and
                        // the ray crosses it.
                        if (p1.Lng == p2.Lng)
                        {
                            if (p1.Lng == point.Lng)
                            {
                                return bCheck;
                            }
                            else
                            {
                                ++nCross;
                            }
                        }
                        else
                        {
                            // Longitude where the edge meets the point's latitude, by linear
                            // interpolation. For example, edge (0,0)-(10,10) and point latitude 5
                            // give xinters = 5*10/10 + 0 = 5.
                            double xinters = (point.Lat - p1.Lat) * (p2.Lng - p1.Lng) / (p2.Lat - p1.Lat) + p1.Lng;
                            if (Math.Abs(point.Lng - xinters) < e)
                            {
                                return bCheck;
                            }
                            // Counts only intersections east of the point, that is, at a larger
                            // longitude.
                            if (point.Lng < xinters)
                            {
                                ++nCross;
                            }
                        }
                    }
                }
                else
                {
                    // The point's latitude equals an edge end, so the ray passes through vertex
                    // p2, and the next vertex p3 decides the count. If p1 and p3 lie on opposite
                    // sides, the ray crosses once. If they lie on the same side, it only touches,
                    // and adding 2 leaves the parity unchanged.
                    if (point.Lat == p2.Lat && point.Lng <= p2.Lng)
                    {
                        LatLngPoint p3 = pts[(i + 1) % nCount];
                        if (point.Lat >= Math.Min(p1.Lat, p3.Lat) && (point.Lat <= Math.Max(p1.Lat, p3.Lat)))
                        {
                            ++nCross;
                        }
                        else
                        {
                            nCross += 2;
                        }
                    }
                }
                p1 = p2;
            }
            // Worked case: a square with corners at latitudes and longitudes 0 and 10, and point
            // (5,5). Only the edge at longitude 10 is crossed, so nCross = 1 and the point is
            // inside.
            if ((nCross % 2) == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
    }
}
