/*
 * Assigns a Rigidbody2D's bodyType during execution, then continues through the base Execute. The
 * body socket must be active, or an exception ends the chain before the body changes. The type
 * comes from its socket when active, and otherwise from the stored field.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer{
	[ GlyphSupportsPlug( new System.Type[]{ typeof(UnityEngine.Rigidbody2D), typeof(UnityEngine.RigidbodyType2D) } ),
	GlyphNode("Physics/Rigidbody2D/BodyType", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="BodyType_Set") ]
	public class GlyphRigidbody2DBodyType : GlyphOp
	{
		public UnityEngine.Rigidbody2D _refTarget;
		[ GlyphDataSocket( typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D", null, false, true, false, hasPriority = true ) ]
		public GlyphDataSocket _refTargetSocket;

		// The zero value of RigidbodyType2D is Dynamic, so an unfed first run makes the body
		// dynamic.
		public UnityEngine.RigidbodyType2D local_bodyType;
		[ GlyphDataSocket( typeof(UnityEngine.RigidbodyType2D), true, "bodyType", "local_bodyType") ]
		public GlyphDataSocket bodyTypeSocket;

		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			if( _refTargetSocket.isItemActive == false )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody2D>();

			if( bodyTypeSocket.isItemActive == true )
			{
				local_bodyType = bodyTypeSocket.GetData<UnityEngine.RigidbodyType2D>();
			}

			_refTarget.bodyType = local_bodyType;

			return base.Execute( addl );
		}

		public override string GetTooltip()
		{
			return "bodyType\r\n\r\nThe physical behaviour type of the Rigidbody2D.\r\n\r\n";
		}
	}
}
