// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// GeometryUtility: frustum planes from a matrix, plane and bounds tests, bounds of points.
using System;

namespace UnityEngine
{
    public sealed partial class GeometryUtility
    {
        /// <summary>The six planes (left, right, bottom, top, near, far) of the camera's view, normals inward.</summary>
        public static Plane[] CalculateFrustumPlanes(Camera camera)
        {
            return CalculateFrustumPlanes(camera.projectionMatrix * camera.worldToCameraMatrix);
        }

        public static void CalculateFrustumPlanes(Camera camera, Plane[] planes)
        {
            CalculateFrustumPlanes(camera.projectionMatrix * camera.worldToCameraMatrix, planes);
        }

        public static Plane[] CalculateFrustumPlanes(Matrix4x4 worldToProjectionMatrix)
        {
            var planes = new Plane[6];
            CalculateFrustumPlanes(worldToProjectionMatrix, planes);
            return planes;
        }

        /// <summary>Fills the six planes from the rows of the matrix (each plane is the last row plus or minus another).</summary>
        public static void CalculateFrustumPlanes(Matrix4x4 worldToProjectionMatrix, Plane[] planes)
        {
            if (planes == null)
            {
                throw new ArgumentNullException("planes");
            }
            if (planes.Length != 6)
            {
                throw new ArgumentException("Planes array must be of length 6.", "planes");
            }
            Vector4 w = worldToProjectionMatrix.GetRow(3);
            for (int i = 0; i < 6; i++)
            {
                Vector4 row = worldToProjectionMatrix.GetRow(i / 2);
                Vector4 p = i % 2 == 0 ? w + row : w - row;
                var n = new Vector3(p.x, p.y, p.z);
                float length = n.magnitude;
                planes[i] = length > 0f ? new Plane { normal = n / length, distance = p.w / length } : new Plane { normal = n, distance = p.w };
            }
        }

        /// <summary>False when the bounds lie wholly behind one of the planes.</summary>
        public static bool TestPlanesAABB(Plane[] planes, Bounds bounds)
        {
            foreach (Plane plane in planes)
            {
                Vector3 n = plane.normal;
                Vector3 e = bounds.extents;
                float reach = Math.Abs(n.x) * e.x + Math.Abs(n.y) * e.y + Math.Abs(n.z) * e.z;
                if (plane.GetDistanceToPoint(bounds.center) < -reach)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>The bounds of the points after the transform; zero bounds for no points.</summary>
        public static Bounds CalculateBounds(Vector3[] positions, Matrix4x4 transform)
        {
            if (positions == null)
            {
                throw new ArgumentNullException("positions");
            }
            if (positions.Length == 0)
            {
                return new Bounds();
            }
            var bounds = new Bounds(transform.MultiplyPoint3x4(positions[0]), Vector3.zero);
            for (int i = 1; i < positions.Length; i++)
            {
                bounds.Encapsulate(transform.MultiplyPoint3x4(positions[i]));
            }
            return bounds;
        }

        /// <summary>The plane of a polygon (its normal by Newell's sum, through its centroid); false when it has no area.</summary>
        public static bool TryCreatePlaneFromPolygon(Vector3[] vertices, out Plane plane)
        {
            plane = new Plane();
            if (vertices == null || vertices.Length < 3)
            {
                return false;
            }
            Vector3 normal = Vector3.zero;
            Vector3 centroid = Vector3.zero;
            for (int i = 0; i < vertices.Length; i++)
            {
                Vector3 a = vertices[i];
                Vector3 b = vertices[(i + 1) % vertices.Length];
                normal.x += (a.y - b.y) * (a.z + b.z);
                normal.y += (a.z - b.z) * (a.x + b.x);
                normal.z += (a.x - b.x) * (a.y + b.y);
                centroid += a;
            }
            if (normal.sqrMagnitude < Vector3.kEpsilonNormalSqrt)
            {
                return false;
            }
            plane = new Plane(normal, centroid / vertices.Length);
            return true;
        }
    }
}
