/*
 * Float output node returning the current QualitySettings.shadowDistance through a plug bound by
 * name to shadowDistance_GetData; the node shares its path string with the setter and differs only
 * by functionSignature.
 */
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsSocket(typeof(System.Single))]
[GlyphNode("QualitySettings/ShadowDistance", 100, 100, 
	0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ShadowDistance_Get")]
public class GlyphQualitySettingsShadowDistance_Get : GlyphNoOp
{
    [GlyphDataPlug(typeof(System.Single), "shadowDistance_GetData", true, "shadowDistance", false, false)] public GlyphDataPlug shadowDistancePlug;
    public object shadowDistance_GetData()
    {
        return UnityEngine.QualitySettings.shadowDistance;
    }
	public override string GetTooltip()
	{
		return "shadowDistance\r\n\r\nShadow drawing distance.\r\n\r\n";
	}
}
}
