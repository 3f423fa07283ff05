/*
 * Node that builds a Quaternion from four float components. Each component comes from its socket
 * when that socket is active, and otherwise from its stored field, which keeps the last value
 * read.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer{
	[GlyphSupportsSocket(typeof(Quaternion))]
	[GlyphNode("Assign/Assign Quaternion")]
	public class GlyphQuaternionAssign : GlyphNoOp {
		[GlyphDataPlug(typeof(Quaternion), "GetData", true, "rotation")]
		public GlyphDataPlug outData;

		public float local_x = 0.0f; //x component
        [GlyphDataSocket(typeof(float), localDataFieldName="local_x", hasPriority = true, showLabel = true)]
        public GlyphDataSocket X;

		public float local_y = 0.0f; //y component
        [GlyphDataSocket(typeof(float), localDataFieldName="local_y", showLabel = true)]
        public GlyphDataSocket Y;

		public float local_z = 0.0f; //z component
        [GlyphDataSocket(typeof(float), localDataFieldName="local_z", showLabel = true)]
        public GlyphDataSocket Z;

		/// <summary>
		/// w defaults to 1, so with no sockets connected the result is (0, 0, 0, 1), the identity
		/// rotation.
		/// </summary>
		public float local_w = 1.0f; //w component
        [GlyphDataSocket(typeof(float), localDataFieldName="local_w", showLabel = true)]
        public GlyphDataSocket W;

		public override object GetData()
		{
            if (X.isItemActive) { local_x = X.GetData<float>(); }
            if (Y.isItemActive) {    local_y = Y.GetData<float>(); }
            if (Z.isItemActive) { local_z = Z.GetData<float>(); }
            if (W.isItemActive) { local_w = W.GetData<float>(); }

			// The components are passed as given, without normalizing, so inputs such as (1, 1, 0,
			// 0) yield a quaternion that is not of unit length.
			return new Quaternion(local_x, local_y, local_z, local_w);
		}

		public override string GetDocumentationURL()
		{
			return "http://miverel.com/docs/glyph-compendium/";
		}

		public override string GetTooltip()
		{
			return 
@"//Set x, y, z and w components of an existing Quaternion.

Needs code snippet";
		}
	}
}
