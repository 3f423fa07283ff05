/*
 * Enum output node reporting the current QualitySettings.shadowmaskMode; its plug attribute names
 * shadowmaskMode_GetData, which reads the setting on each call and returns it boxed.
 */
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsSocket(typeof(UnityEngine.ShadowmaskMode))]
[GlyphNode("QualitySettings/ShadowmaskMode", 100, 100, 
	0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ShadowmaskMode_Get")]
public class GlyphQualitySettingsShadowmaskMode_Get : GlyphNoOp
{
    [GlyphDataPlug(typeof(UnityEngine.ShadowmaskMode), "shadowmaskMode_GetData", true, "shadowmaskMode", false, false)] public GlyphDataPlug shadowmaskModePlug;
    public object shadowmaskMode_GetData()
    {
        // The value is boxed as ShadowmaskMode, so consumers must unbox it to that enum type or to
        // its underlying type.
        return UnityEngine.QualitySettings.shadowmaskMode;
    }
	public override string GetTooltip()
	{
		return "shadowmaskMode\r\n\r\nThe rendering mode of Shadowmask.\r\n\r\n";
	}
}
}
