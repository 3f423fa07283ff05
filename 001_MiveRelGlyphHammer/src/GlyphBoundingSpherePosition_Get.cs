using UnityEngine;

namespace MiveRel.GlyphHammer
{
	//Glyph node specific to get .position
	[GlyphSupportsPlug(new System.Type[] { typeof(BoundingSphere) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(Vector3) })]
	[GlyphNode("BoundingSphere/Position", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Position_Get")]
	public class GlyphBoundingSpherePosition_Get : GlyphNoOp
	{
		//op variables
		public BoundingSphere _refTarget = default(BoundingSphere);
		// The BoundingSphere input is required on every read of positionPlug.
		[GlyphDataSocket(typeof(BoundingSphere), true, "BoundingSphere", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// The Vector3 is returned boxed as object through position_GetData.
		[GlyphDataPlug(typeof(Vector3), "position_GetData", true, "position", false, false)]
		public GlyphDataPlug positionPlug;
		//data plug functions
		public object position_GetData()
		{
			// Throw an exception if a required data plug is missing
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			//get the variable reference
			_refTarget =_refTargetSocket.GetData<BoundingSphere>();
			// The position is read from the value obtained on this call, so each query reflects
			// the current input.
			return _refTarget.position;
		}
		//code tooltip
		public override string GetTooltip()
		{
			return "position\r\n\r\nThe position of the center of the BoundingSphere.\r\n\r\n";
		}
	}
}
