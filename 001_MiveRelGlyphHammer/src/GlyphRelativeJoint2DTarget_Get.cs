/*
 * Outputs the world-space point a RelativeJoint2D is currently holding, as a boxed Vector2 on the
 * target plug. The joint is taken from its required socket on each read, and no stored value is
 * kept between calls.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer{
	[ GlyphSupportsPlug( new System.Type[]{ typeof(UnityEngine.RelativeJoint2D) } ),
	GlyphSupportsSocket( new System.Type[]{ typeof(UnityEngine.Vector2) } ),
	GlyphNode("Physics/RelativeJoint2D/Target", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Target_Get") ]
	public class GlyphRelativeJoint2DTarget_Get : GlyphNoOp
	{
		public UnityEngine.RelativeJoint2D _refTarget;
		[ GlyphDataSocket( typeof(UnityEngine.RelativeJoint2D), true, "RelativeJoint2D", null, false, true, false, hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;

		[ GlyphDataPlug( typeof(UnityEngine.Vector2), "target_GetData", true, "target" ) ]
		public GlyphDataPlug targetPlug;

		public object target_GetData()
		{
			if( _refTargetSocket.isItemActive == false )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			_refTarget = _refTargetSocket.GetData<UnityEngine.RelativeJoint2D>();
			// Vector2 is a struct, so the boxed result is a copy; changing it afterwards does not
			// affect the joint.
			return _refTarget.target;
		}

		public override string GetTooltip()
		{
			return "target\r\n\r\nThe world-space position that is currently trying to be maintained.\r\n\r\n";
		}
	}
}
