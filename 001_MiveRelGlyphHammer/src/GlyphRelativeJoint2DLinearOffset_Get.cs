/*
 * Reads a RelativeJoint2D's linearOffset on demand and hands it out as a boxed Vector2 through the
 * data plug; the node has no execution step of its own. Each read fetches the joint again from its
 * required socket, so the value reflects the joint at that moment.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer{
	[ GlyphSupportsPlug( new System.Type[]{ typeof(UnityEngine.RelativeJoint2D) } ),
	GlyphSupportsSocket( new System.Type[]{ typeof(UnityEngine.Vector2) } ),
	GlyphNode("Physics/RelativeJoint2D/LinearOffset", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="LinearOffset_Get") ]
	public class GlyphRelativeJoint2DLinearOffset_Get : GlyphNoOp
	{
		public UnityEngine.RelativeJoint2D _refTarget;
		[ GlyphDataSocket( typeof(UnityEngine.RelativeJoint2D), true, "RelativeJoint2D", null, false, true, false, hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;

		// The getter method is named here by a string, which the compiler does not update if the
		// method is renamed.
		[ GlyphDataPlug( typeof(UnityEngine.Vector2), "linearOffset_GetData", true, "linearOffset" ) ]
		public GlyphDataPlug linearOffsetPlug;

		public object linearOffset_GetData()
		{
			if( _refTargetSocket.isItemActive == false )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			_refTarget = _refTargetSocket.GetData<UnityEngine.RelativeJoint2D>();
			return _refTarget.linearOffset;
		}

		public override string GetTooltip()
		{
			return "linearOffset\r\n\r\nThe current linear offset between the Rigidbody2D that the joint connects.\r\n\r\n";
		}
	}
}
