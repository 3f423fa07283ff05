/*
 * Reads a Rigidbody2D's angularDrag for downstream nodes through the data plug. The body socket is
 * validated on each call, and the current coefficient is returned as a boxed float.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer{
	[ GlyphSupportsPlug( new System.Type[]{ typeof(UnityEngine.Rigidbody2D) } ),
	GlyphSupportsSocket( new System.Type[]{ typeof(System.Single) } ),
	GlyphNode("Physics/Rigidbody2D/AngularDrag", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="AngularDrag_Get") ]
	public class GlyphRigidbody2DAngularDrag_Get : GlyphNoOp
	{
		public UnityEngine.Rigidbody2D _refTarget;
		[ GlyphDataSocket( typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D", null, false, true, false, hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;

		[ GlyphDataPlug( typeof(System.Single), "angularDrag_GetData", true, "angularDrag" ) ]
		public GlyphDataPlug angularDragPlug;

		public object angularDrag_GetData()
		{
			if( _refTargetSocket.isItemActive == false )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			// Fetched fresh on each call, so a change of connected body takes effect on the next
			// read.
			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody2D>();
			return _refTarget.angularDrag;
		}

		public override string GetTooltip()
		{
			return "angularDrag\r\n\r\nCoefficient of angular drag.\r\n\r\n";
		}
	}
}
