/*
 * Calls Clear on a TrailRenderer when the node executes. The only input is the renderer from the
 * priority target socket, which must be active or GlyphInvalidDataException is thrown.
 */
namespace MiveRel.GlyphHammer
{
	using System;
	using UnityEngine;

	[GlyphNodeAttribute(
		"TrailRenderer/Clear", 
		posX: 100.000000f, posY: 100.000000f,
		layer: 0.000000f,
		layerX: 8.000000f, layerY: 0.000000f,
		layerWidth: 20.000000f, layerHeight: 0.000000f,
		layerCollapsed: false, layerCollapsible: false,
		layerHideHandle: false, layerComment: true,
		notes: null,
		functionSignature = "Clear ()")]
	[GlyphSupportsPlug(
		typeof(UnityEngine.TrailRenderer)
		)]
	public class GlyphTrailRendererClear : GlyphOp
	{
		public UnityEngine.TrailRenderer _refTarget;
		[GlyphDataSocket(
			typeof(UnityEngine.TrailRenderer),
			allowMultiple:true,
			name:"TrailRenderer",
			warnIfMissing:false,
			allowSocketEdit:true,
			hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;


		public override GlyphExecutionPlug[] Execute(object addl = null)
		{

			// The check runs before Clear, so a missing renderer stops Execute with an exception,
			// and neither Clear nor base.Execute is reached.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.TrailRenderer>();

			_refTarget.Clear();

			return base.Execute(addl);
		}

		public override string GetTooltip() { return @"Void TrailRenderer.Clear()

Removes all points from the TrailRenderer.
Useful for restarting a trail from a new position.

"; }
	}
}
