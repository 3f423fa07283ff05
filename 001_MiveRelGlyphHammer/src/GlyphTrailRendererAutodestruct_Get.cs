/*
 * Reads whether a TrailRenderer auto-destructs and provides it as a Boolean data plug. The
 * renderer comes from the target socket on each call to autodestruct_GetData.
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
		functionSignature = "Autodestruct_Get")]
	[GlyphSupportsPlug(
		typeof(UnityEngine.TrailRenderer)
		)]
	[GlyphSupportsSocket(
		typeof(System.Boolean)
		)]
	public class GlyphTrailRendererAutodestruct_Get : GlyphNoOp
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


		[GlyphDataPlug(
			typeof(System.Boolean),
			"autodestruct_GetData",
			true,
			"autodestruct",
			false,
			false)]
		public GlyphDataPlug autodestructPlug;

		/// <summary>
		/// Without an active target socket, this throws GlyphInvalidDataException naming that
		/// socket. With one, it replaces _refTarget with the renderer and returns its autodestruct
		/// flag boxed.
		/// </summary>
		public object autodestruct_GetData()
		{

			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.TrailRenderer>();

			return _refTarget.autodestruct;
		}
		public override string GetTooltip() { return @"autodestruct

Does the GameObject of this trail renderer auto destructs?

"; }
	}
}
