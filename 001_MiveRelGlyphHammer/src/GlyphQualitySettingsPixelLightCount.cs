/*
 * Node that sets QualitySettings.pixelLightCount from an integer input: an active socket
 * overwrites the stored field, the field is then written to Unity, and base.Execute supplies the
 * returned execution plugs.
 */
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(System.Int32))]
[GlyphNode("QualitySettings/PixelLightCount", 100, 100, 
	0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "PixelLightCount_Set")]
public class GlyphQualitySettingsPixelLightCount : GlyphOp
{
	public System.Int32 local_pixelLightCount = new System.Int32();
	[GlyphDataSocket(typeof(System.Int32), true, "pixelLightCount", "local_pixelLightCount", false, true, false)] public GlyphDataSocket pixelLightCountSocket;

	public override GlyphExecutionPlug[] Execute(object addl = null)
	{
		// An inactive socket leaves the field as it was, so a 4 read on an earlier run is applied
		// again.
		if (pixelLightCountSocket.isItemActive)
		{
			local_pixelLightCount = pixelLightCountSocket.GetData<System.Int32>();
		}
		UnityEngine.QualitySettings.pixelLightCount = local_pixelLightCount;
		return base.Execute(addl);
	}

	public override string GetTooltip()
	{
		return "pixelLightCount\r\n\r\nThe maximum number of pixel lights that should affect any object.\r\n\r\n";
	}
}
}
