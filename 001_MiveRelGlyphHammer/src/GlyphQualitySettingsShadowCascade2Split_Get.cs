/*
 * Float output node returning the live QualitySettings.shadowCascade2Split value through a plug
 * bound by name to shadowCascade2Split_GetData; it has no execution behaviour beyond GlyphNoOp.
 */
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsSocket(typeof(System.Single))]
[GlyphNode("QualitySettings/ShadowCascade2Split", 100, 100, 
	0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ShadowCascade2Split_Get")]
public class GlyphQualitySettingsShadowCascade2Split_Get : GlyphNoOp
{
    [GlyphDataPlug(typeof(System.Single), "shadowCascade2Split_GetData", true, "shadowCascade2Split", false, false)] public GlyphDataPlug shadowCascade2SplitPlug;
    public object shadowCascade2Split_GetData()
    {
        // The value is read fresh on each call, so a value written earlier by the setter node
        // shows up here.
        return UnityEngine.QualitySettings.shadowCascade2Split;
    }
	public override string GetTooltip()
	{
		return "shadowCascade2Split\r\n\r\nThe normalized cascade distribution for a 2 cascade setup. The value defines the position of the cascade with respect to Zero.\r\n\r\n";
	}
}
}
