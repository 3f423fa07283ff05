using UnityEngine;

namespace MiveRel.GlyphHammer
{
	//Glyph node specific to get .radius
	[GlyphSupportsPlug(new System.Type[] { typeof(BoundingSphere) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(float) })]
	[GlyphNode("BoundingSphere/Radius", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Radius_Get")]
	public class GlyphBoundingSphereRadius_Get : GlyphNoOp
	{
		//op variables
		public BoundingSphere _refTarget = default(BoundingSphere);
		// The BoundingSphere input is mandatory. radius_GetData throws when it is not connected.
		[GlyphDataSocket(typeof(BoundingSphere), true, "BoundingSphere", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// The float is returned boxed as object. Consumers must unbox it as float.
		[GlyphDataPlug(typeof(float), "radius_GetData", true, "radius", false, false)]
		public GlyphDataPlug radiusPlug;
		//data plug functions
		public object radius_GetData()
		{
			// Throw an exception if a required data plug is missing
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			//get the variable reference
			_refTarget =_refTargetSocket.GetData<BoundingSphere>();
			// The radius is read fresh from the input on every query, with no caching.
			return _refTarget.radius;
		}
		//code tooltip
		public override string GetTooltip()
		{
			return "radius\r\n\r\nThe radius of the BoundingSphere.\r\n\r\n";
		}
	}
}
