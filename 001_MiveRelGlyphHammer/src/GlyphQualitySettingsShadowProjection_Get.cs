/*
 * Enum output node that returns the current QualitySettings.shadowProjection through a plug bound
 * by name to shadowProjection_GetData; the enum value is boxed as object on each call.
 */
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsSocket(typeof(UnityEngine.ShadowProjection))]
[GlyphNode("QualitySettings/ShadowProjection", 100, 100, 
	0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ShadowProjection_Get")]
public class GlyphQualitySettingsShadowProjection_Get : GlyphNoOp
{
    [GlyphDataPlug(typeof(UnityEngine.ShadowProjection), "shadowProjection_GetData", true, "shadowProjection", false, false)] public GlyphDataPlug shadowProjectionPlug;
    public object shadowProjection_GetData()
    {
        return UnityEngine.QualitySettings.shadowProjection;
    }
	public override string GetTooltip()
	{
		// Same tooltip text as the setter node.
		return "shadowProjection\r\n\r\nDirectional light shadow projection.\r\n\r\n";
	}
}
}
