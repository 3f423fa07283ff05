/*
 * Outputs a Rigidbody2D's current bodyType through the data plug. The body socket is validated on
 * every read, and the enum is returned boxed as an object.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer{
	[ GlyphSupportsPlug( new System.Type[]{ typeof(UnityEngine.Rigidbody2D) } ),
	GlyphSupportsSocket( new System.Type[]{ typeof(UnityEngine.RigidbodyType2D) } ),
	GlyphNode("Physics/Rigidbody2D/BodyType", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="BodyType_Get") ]
	public class GlyphRigidbody2DBodyType_Get : GlyphNoOp
	{
		public UnityEngine.Rigidbody2D _refTarget;
		[ GlyphDataSocket( typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D", null, false, true, false, hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;

		[ GlyphDataPlug( typeof(UnityEngine.RigidbodyType2D), "bodyType_GetData", true, "bodyType" ) ]
		public GlyphDataPlug bodyTypePlug;

		public object bodyType_GetData()
		{
			if( _refTargetSocket.isItemActive == false )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody2D>();
			// The value is read live, so a bodyType changed between reads is reflected on the next
			// call.
			return _refTarget.bodyType;
		}

		public override string GetTooltip()
		{
			return "bodyType\r\n\r\nThe physical behaviour type of the Rigidbody2D.\r\n\r\n";
		}
	}
}
