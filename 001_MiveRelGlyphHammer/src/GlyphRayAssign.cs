/*
 * Node that outputs a Ray built from an origin and a direction. Each of these comes from its
 * socket when that socket is active, and otherwise from its stored Vector3 field.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer{
	[GlyphSupportsSocket(typeof(Ray))]
	[GlyphNode("Assign/Assign Ray", 350, 110)]
	public class GlyphRayAssign : GlyphNoOp {
		[GlyphDataPlug(typeof(Ray), labelText = "ray", showLabel = true)]
		public GlyphDataPlug col;

        public Vector3 origin = Vector3.zero;
        [GlyphDataSocket(typeof(Vector3), true, "origin", localDataFieldName = "origin", hasPriority = true)]
        public GlyphDataSocket originSocket;

        /// <summary>
        /// With nothing connected, the result is a ray from the world origin along +z.
        /// </summary>
        public Vector3 direction = Vector3.forward;
        [GlyphDataSocket(typeof(Vector3), true, "direction", localDataFieldName = "direction")]
        public GlyphDataSocket directionSocket;

		public override object GetData()
		{
            if (originSocket.isItemActive) { origin = originSocket.GetData<Vector3>(); }
            if (directionSocket.isItemActive) { direction = directionSocket.GetData<Vector3>(); }
			// The Ray constructor normalizes the direction, so (0, 0, 5) becomes (0, 0, 1).
			return new Ray(origin, direction);
		}

		public override string GetDocumentationURL()
		{
			// Defers to the base implementation.
			return base.GetDocumentationURL();
		}

		public override string GetTooltip()
		{
			return @"

using UnityEngine;
using System.Collections;

public class ExampleClass : MonoBehaviour
{
    public Ray ray;

    void Start()
    {
        ray = new Ray(transform.position, transform.forward);
        Debug.Log(ray.origin);
        Debug.Log(ray.direction);
    }
}";
		}
	}
}
