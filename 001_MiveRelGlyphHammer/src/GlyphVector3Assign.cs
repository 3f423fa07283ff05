/*
 * Node that builds a Vector3 from three floats. Each float comes from its socket when that socket
 * is active, and otherwise from its stored field, which keeps the last value read.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer{
	[GlyphSupportsPlug(typeof(float))]
	[GlyphSupportsSocket(typeof(Vector3))]
	[GlyphNode("Assign/Assign Vector3")]
	public class GlyphVector3Assign : GlyphNoOp {
		/// <summary>
		/// All three fields default to 0, so with no sockets connected the node returns
		/// Vector3.zero.
		/// </summary>
		public float local_x = 0.0f;
		[GlyphDataSocket(typeof(float), localDataFieldName="local_x", showLabel = true)]
		public GlyphDataSocket X;

        public float local_y = 0.0f;
		[GlyphDataSocket(typeof(float), localDataFieldName="local_y", showLabel = true)]
		public GlyphDataSocket Y;

        public float local_z = 0.0f;
		[GlyphDataSocket(typeof(float), localDataFieldName="local_z", showLabel = true)]
		public GlyphDataSocket Z;

		[GlyphDataPlug(typeof(Vector3), "GetData", true, "vector3")]
		public GlyphDataPlug outData;
		
		public override object GetData()
		{
            // Each active socket overwrites its field before the vector is built. For example, Z
            // supplying 5 with X and Y inactive gives (0, 0, 5).
            if (X.isItemActive) { local_x = X.GetData<float>(); }
            if (Y.isItemActive) {    local_y = Y.GetData<float>(); }
            if (Z.isItemActive) { local_z = Z.GetData<float>(); }

			return new Vector3(local_x, local_y, local_z);
		}

		public override string GetDocumentationURL()
		{
			return "http://miverel.com/docs/glyph-compendium/";
		}

		public override string GetTooltip()
		{
			return @"//Sets the x, y and z values of a vector

Vector3 Vector3SetXYZ(Vector3 vec3, float x, float y, float z)
{
    vec3.x = x;
    vec3.y = y;
    vec3.z = z;
    
    return vec3;
}";
		}
	}
}
