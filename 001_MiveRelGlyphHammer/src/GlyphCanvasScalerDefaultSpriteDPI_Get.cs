/*
 * Reads the defaultSpriteDPI of a CanvasScaler for other nodes through a float data plug.
 * defaultSpriteDPI_GetData throws GlyphInvalidDataException when the target socket is inactive.
 * Otherwise it caches the target in _refTarget and returns the DPI boxed as an object.
 */
using UnityEngine.UI;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("UI/CanvasScaler/DefaultSpriteDPI", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DefaultSpriteDPI_Get")]
	[GlyphSupportsPlug(typeof(CanvasScaler))]
	[GlyphSupportsSocket(typeof(float))]
	public class GlyphCanvasScalerDefaultSpriteDPI_Get : GlyphNoOp
	{
		public CanvasScaler _refTarget;

			/// <summary>
			/// [Required]
			/// </summary>
			[GlyphDataSocket(typeof(CanvasScaler), true, "CanvasScaler", null, false, true, false, hasPriority=true)]
			public GlyphDataSocket _refTargetSocket = null;

		[GlyphDataPlug(typeof(float), "defaultSpriteDPI_GetData", true, "defaultSpriteDPI")]
		public GlyphDataPlug defaultSpriteDPIPlug;

		public object defaultSpriteDPI_GetData()
		{
			// The check runs on every read, so a target socket that has become inactive makes the
			// next read throw instead of using the cached _refTarget.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<CanvasScaler>();
			return _refTarget.defaultSpriteDPI;
		}

				public override string GetTooltip()
				{
					return "defaultSpriteDPI\r\n\r\n" +
					"The pixels per inch to use for sprites that have a 'Pixels Per Unit' setting that matches the 'Reference Pixels Per Unit' setting.\r\n\r\n";
				}
	}
}
