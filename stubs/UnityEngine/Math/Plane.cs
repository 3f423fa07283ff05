// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
using System;
using System.Globalization;

namespace UnityEngine
{
    /// <summary>
    /// The plane of points p with Dot(normal, p) + distance == 0.
    /// </summary>
    [Serializable]
    public partial struct Plane : IFormattable
    {
        public Vector3 normal;
        public float distance;

        public Plane(Vector3 inNormal, Vector3 inPoint)
        {
            normal = inNormal.normalized;
            distance = -Vector3.Dot(normal, inPoint);
        }

        public Plane(Vector3 inNormal, float d)
        {
            normal = inNormal.normalized;
            distance = d;
        }

        public Plane flipped { get { return new Plane(-normal, -distance); } }

        public void SetNormalAndPosition(Vector3 inNormal, Vector3 inPoint)
        {
            normal = inNormal.normalized;
            distance = -Vector3.Dot(normal, inPoint);
        }

        public void Set3Points(Vector3 a, Vector3 b, Vector3 c)
        {
            normal = Vector3.Cross(b - a, c - a).normalized;
            distance = -Vector3.Dot(normal, a);
        }

        public void Flip()
        {
            normal = -normal;
            distance = -distance;
        }

        public void Translate(Vector3 translation)
        {
            distance += Vector3.Dot(normal, translation);
        }

        public static Plane Translate(Plane plane, Vector3 translation)
        {
            return new Plane(plane.normal, plane.distance + Vector3.Dot(plane.normal, translation));
        }

        public Vector3 ClosestPointOnPlane(Vector3 point)
        {
            return point - normal * (Vector3.Dot(normal, point) + distance);
        }

        public float GetDistanceToPoint(Vector3 point)
        {
            return Vector3.Dot(normal, point) + distance;
        }

        public bool GetSide(Vector3 point)
        {
            return Vector3.Dot(normal, point) + distance > 0f;
        }

        public bool SameSide(Vector3 inPt0, Vector3 inPt1)
        {
            float d0 = GetDistanceToPoint(inPt0);
            float d1 = GetDistanceToPoint(inPt1);
            return (d0 > 0f && d1 > 0f) || (d0 <= 0f && d1 <= 0f);
        }

        // enter is the distance along the ray to the plane; it is negative (and false is returned)
        // when the plane lies behind the ray, and 0 when the ray runs parallel to it.
        public bool Raycast(Ray ray, out float enter)
        {
            float along = Vector3.Dot(ray.direction, normal);
            float toPlane = -Vector3.Dot(ray.origin, normal) - distance;
            if (Mathf.Approximately(along, 0f))
            {
                enter = 0f;
                return false;
            }
            enter = toPlane / along;
            return enter > 0f;
        }

        public override string ToString()
        {
            return ToString(null, null);
        }

        public string ToString(string format, IFormatProvider formatProvider)
        {
            if (string.IsNullOrEmpty(format))
            {
                format = "F1";
            }
            if (formatProvider == null)
            {
                formatProvider = CultureInfo.InvariantCulture.NumberFormat;
            }
            return "(normal:" + normal.ToString(format, formatProvider) + ", distance:" + distance.ToString(format, formatProvider) + ")";
        }
    }
}
