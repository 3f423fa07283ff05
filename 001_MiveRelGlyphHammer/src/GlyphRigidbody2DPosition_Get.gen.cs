/*
 * Reads Rigidbody2D.position as a Vector2 through a data plug on a node with no execution step.
 * position_GetData, named in the plug attribute, fetches the body and returns its position at the
 * moment of each request.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// position
	/// 
	/// The position of the rigidbody.
	/// 
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.Rigidbody2D))]
	[GlyphSupportsSocket(typeof(UnityEngine.Vector2))]
	[GlyphNode("Physics/Rigidbody2D/Position", functionSignature="Position_Get")]
	public class GlyphRigidbody2DPosition_Get : GlyphNoOp
	{
        public UnityEngine.Rigidbody2D _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(UnityEngine.Vector2), "position_GetData", true, "position")]
		public GlyphDataPlug positionPlug;

		public object position_GetData()
		{
			// Throws GlyphInvalidDataException when no body is supplied, rather than returning a
			// default vector.
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody2D>();
			
			
			return _refTarget.position;
		}

		public override string GetTooltip()
		{
			return 	@"position

The position of the rigidbody.

";
		}
	}
}
