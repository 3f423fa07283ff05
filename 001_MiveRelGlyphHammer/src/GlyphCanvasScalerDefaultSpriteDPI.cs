/*
 * Sets the defaultSpriteDPI float of a CanvasScaler. Execute requires an active target socket. It
 * reads a new value from defaultSpriteDPISocket when that socket is active, and otherwise writes
 * local_defaultSpriteDPI as it stands. It then defers to the base Execute.
 */
using UnityEngine.UI;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("UI/CanvasScaler/DefaultSpriteDPI", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DefaultSpriteDPI_Set")]
	[GlyphSupportsPlug(typeof(CanvasScaler), typeof(float))]
	public class GlyphCanvasScalerDefaultSpriteDPI : GlyphOp
	{
		public CanvasScaler _refTarget;

			/// <summary>
			/// [Required]
			/// </summary>
			[GlyphDataSocket(typeof(CanvasScaler), true, "CanvasScaler", null, false, true, false, hasPriority=true)]
			public GlyphDataSocket _refTargetSocket = null;

		public float local_defaultSpriteDPI;
		[GlyphDataSocket(typeof(float), true, "defaultSpriteDPI", "local_defaultSpriteDPI", false, true, false)]
		public GlyphDataSocket defaultSpriteDPISocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<CanvasScaler>();

			// For example, a first run with the socket supplying 96 stores 96 in
			// local_defaultSpriteDPI and sets it on the target. A second run with the socket
			// inactive writes 96 again.
			if (defaultSpriteDPISocket.isItemActive)
			{
				local_defaultSpriteDPI = defaultSpriteDPISocket.GetData<float>();
			}

			_refTarget.defaultSpriteDPI = local_defaultSpriteDPI;

			return base.Execute(addl);
		}

				/// <summary>
				/// Returns the property name, a blank line, the description and a trailing blank
				/// line, all joined with CRLF line breaks.
				/// </summary>
				public override string GetTooltip()
				{
					return "defaultSpriteDPI\r\n\r\n" +
					"The pixels per inch to use for sprites that have a 'Pixels Per Unit' setting that matches the 'Reference Pixels Per Unit' setting.\r\n\r\n";
				}
	}
}
