/*
 * Exposes the z component of a Vector4 through a data plug. The value is computed only when the
 * plug's getter z_GetData is called, and the vector is fetched from the socket again on each call,
 * so the result follows the current input.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Vector4))]
    [GlyphSupportsSocket(typeof(float))]
    [GlyphNode("Vector4/Z", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Z_Get")]
    public class GlyphVector4Z_Get : GlyphNoOp
    {
		public Vector4 _refTarget;
		
        [GlyphDataSocket(typeof(Vector4), true, "Vector4", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
        [GlyphDataPlug(typeof(float), "z_GetData", true, "z", false, false)]
		public GlyphDataPlug zPlug;
		
		/// <summary>
		/// Throws GlyphInvalidDataException when the vector socket is inactive; otherwise returns z
		/// boxed as object, e.g. (1, 2, 3, 4) yields 3.
		/// </summary>
		public object z_GetData()
        {
			
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Vector4>();
			
            return _refTarget.z;
        }

        public override string GetTooltip()
        {
            return "z\r\n\r\nZ component of the vector.\r\n\r\n";
        }
    }
}
