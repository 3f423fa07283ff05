/*
 * Outputs an AreaEffector2D's current forceVariation. The plug attribute names
 * forceVariation_GetData, which checks the target socket, stores the effector in _refTarget and
 * returns the property boxed as object.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(AreaEffector2D))]
	[GlyphSupportsSocket(typeof(float))]
	[GlyphNode("Physics/AreaEffector2D/ForceVariation", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ForceVariation_Get")]
	public class GlyphAreaEffector2DForceVariation_Get : GlyphNoOp
	{
		/// <summary>
		/// Replaced on every read by the effector from the socket.
		/// </summary>
		public UnityEngine.AreaEffector2D _refTarget;
		[GlyphDataSocket(typeof(AreaEffector2D), true, "AreaEffector2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(float), "forceVariation_GetData", true, "forceVariation", false, false)]
		public GlyphDataPlug forceVariationPlug;


		#region Get / Set / Callback

		public object forceVariation_GetData()
		{
			// Without an active target socket the read throws GlyphInvalidDataException instead of
			// returning a value.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<AreaEffector2D>();

			return _refTarget.forceVariation;
		}

		#endregion

		public override string GetTooltip()
		{
			return @"forceVariation

The variation of the magnitude of the force to be applied.

";
		}
	}
}
