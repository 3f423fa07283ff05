/*
 * Integer output node that reads QualitySettings.pixelLightCount on demand; the plug attribute
 * names pixelLightCount_GetData as the method that supplies the value, and the tooltip repeats the
 * setter's text.
 */
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsSocket(typeof(System.Int32))]
[GlyphNode("QualitySettings/PixelLightCount", 100, 100, 
	0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "PixelLightCount_Get")]
public class GlyphQualitySettingsPixelLightCount_Get : GlyphNoOp
{
    [GlyphDataPlug(typeof(System.Int32), "pixelLightCount_GetData", true, "pixelLightCount", false, false)] public GlyphDataPlug pixelLightCountPlug;
    public object pixelLightCount_GetData()
    {
        // The value is boxed to object on return.
        return UnityEngine.QualitySettings.pixelLightCount;
    }
	public override string GetTooltip()
	{
		return "pixelLightCount\r\n\r\nThe maximum number of pixel lights that should affect any object.\r\n\r\n";
	}
}
}
