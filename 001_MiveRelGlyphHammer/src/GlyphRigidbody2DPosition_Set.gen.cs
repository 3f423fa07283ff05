/*
 * Assigns Rigidbody2D.position during execution from a body socket and a Vector2 socket, then
 * continues through the base Execute. It writes the property directly instead of calling
 * MovePosition.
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
	[GlyphSupportsPlug(typeof(UnityEngine.Rigidbody2D), typeof(UnityEngine.Vector2))]
	[GlyphNode("Physics/Rigidbody2D/Position", functionSignature="Position_Set")]
	public class GlyphRigidbody2DPosition : GlyphOp
	{
        public UnityEngine.Rigidbody2D _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

        public UnityEngine.Vector2 local_position;
		[GlyphDataSocket(typeof(UnityEngine.Vector2), true, "position", "local_position", false, true, false)]
		public GlyphDataSocket positionSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// The body is fetched fresh on every run; if the socket is inactive, the node throws
			// instead of reusing the cached _refTarget.
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody2D>();
			
			// If the position socket is idle, local_position keeps its prior value. For example,
			// after a run that read (5, 0), an idle run assigns (5, 0) again.
			if (positionSocket.isItemActive) { local_position = positionSocket.GetData<UnityEngine.Vector2>();}
			
            _refTarget.position = local_position;
			
			
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return 	@"position

The position of the rigidbody.

";
		}
	}
}
