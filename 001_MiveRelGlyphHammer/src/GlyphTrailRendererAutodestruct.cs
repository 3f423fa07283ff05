/*
 * Sets the autodestruct flag on a TrailRenderer when the node executes. The renderer is required
 * from the target socket. The flag comes from autodestructSocket when that socket is active, and
 * otherwise from local_autodestruct.
 */
namespace MiveRel.GlyphHammer
{
	using System;
	using UnityEngine;

	[GlyphNodeAttribute(
		"TrailRenderer/Autodestruct", 
		posX: 100.000000f, posY: 100.000000f,
		layer: 0.000000f,
		layerX: 8.000000f, layerY: 0.000000f,
		layerWidth: 20.000000f, layerHeight: 0.000000f,
		layerCollapsed: false, layerCollapsible: false,
		layerHideHandle: false, layerComment: true,
		notes: null,
		functionSignature = "Autodestruct_Set")]
	[GlyphSupportsPlug(
		typeof(UnityEngine.TrailRenderer)
		, typeof(System.Boolean)
		)]
	public class GlyphTrailRendererAutodestruct : GlyphOp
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


		/// <summary>
		/// Flag written on every Execute. It starts as false unless set elsewhere, and only an
		/// active autodestructSocket changes it, so an unwired socket keeps writing the last value.
		/// </summary>
		public bool local_autodestruct;

		[GlyphDataSocket(
			typeof(System.Boolean),
			allowMultiple:true,
			name:"autodestruct",
			dataProperty:"local_autodestruct",
			warnIfMissing:false,
			allowSocketEdit:true)]
		public GlyphDataSocket autodestructSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{

			// An inactive renderer socket throws here, before the flag socket is read, leaving the
			// renderer unchanged and skipping base.Execute.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.TrailRenderer>();

			if (autodestructSocket.isItemActive)
			{
				local_autodestruct = autodestructSocket.GetData<System.Boolean>();
			}
			_refTarget.autodestruct = local_autodestruct;

			return base.Execute(addl);
		}

		public override string GetTooltip() { return @"autodestruct

Does the GameObject of this trail renderer auto destructs?

"; }
	}
}
