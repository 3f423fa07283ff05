/*
 * Provides an AreaEffector2D's forceMagnitude as a float output through forceMagnitude_GetData,
 * which the plug attribute names by string. Each call checks the target socket, stores the
 * effector in _refTarget and returns the live property boxed as object.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(AreaEffector2D))]
	[GlyphSupportsSocket(typeof(float))]
	[GlyphNode("Physics/AreaEffector2D/ForceMagnitude", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ForceMagnitude_Get")]
	public class GlyphAreaEffector2DForceMagnitude_Get : GlyphNoOp
	{
		/// <summary>
		/// Replaced on every read by the effector from the socket.
		/// </summary>
		public UnityEngine.AreaEffector2D _refTarget;
		[GlyphDataSocket(typeof(AreaEffector2D), true, "AreaEffector2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(float), "forceMagnitude_GetData", true, "forceMagnitude", false, false)]
		public GlyphDataPlug forceMagnitudePlug;


		#region Get / Set / Callback

		public object forceMagnitude_GetData()
		{
			// An inactive target socket ends the read with GlyphInvalidDataException carrying that
			// socket.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<AreaEffector2D>();

			return _refTarget.forceMagnitude;
		}

		#endregion

		public override string GetTooltip()
		{
			return @"forceMagnitude

The magnitude of the force to be applied.

";
		}
	}
}
