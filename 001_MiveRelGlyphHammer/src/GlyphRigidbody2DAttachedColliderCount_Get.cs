/*
 * Reports how many colliders are attached to a Rigidbody2D, as an output on the data plug. The
 * body is taken from its required socket each time the plug is read.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer{
	[ GlyphSupportsPlug( new System.Type[]{ typeof(UnityEngine.Rigidbody2D) } ),
	GlyphSupportsSocket( new System.Type[]{ typeof(System.Int32) } ),
	GlyphNode("Physics/Rigidbody2D/AttachedColliderCount", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="AttachedColliderCount_Get") ]
	public class GlyphRigidbody2DAttachedColliderCount_Get : GlyphNoOp
	{
		public UnityEngine.Rigidbody2D _refTarget;
		[ GlyphDataSocket( typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D", null, false, true, false, hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;

		[ GlyphDataPlug( typeof(System.Int32), "attachedColliderCount_GetData", true, "attachedColliderCount" ) ]
		public GlyphDataPlug attachedColliderCountPlug;

		public object attachedColliderCount_GetData()
		{
			if( _refTargetSocket.isItemActive == false )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody2D>();
			// The count is an int boxed as an object; a body with no attached Collider2D yields 0.
			return _refTarget.attachedColliderCount;
		}

		public override string GetTooltip()
		{
			return "attachedColliderCount\r\n\r\nReturns the number of Collider2D attached to this Rigidbody2D.\r\n\r\n";
		}
	}
}
