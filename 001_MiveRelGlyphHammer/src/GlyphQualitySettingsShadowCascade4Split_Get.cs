/*
 * Vector3 output node exposing the current QualitySettings.shadowCascade4Split; the data plug
 * refers to shadowCascade4Split_GetData by name, and that method returns the vector boxed as
 * object.
 */
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsSocket(typeof(UnityEngine.Vector3))]
[GlyphNode("QualitySettings/ShadowCascade4Split", 100, 100, 
	0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ShadowCascade4Split_Get")]
public class GlyphQualitySettingsShadowCascade4Split_Get : GlyphNoOp
{
    [GlyphDataPlug(typeof(UnityEngine.Vector3), "shadowCascade4Split_GetData", true, "shadowCascade4Split", false, false)] public GlyphDataPlug shadowCascade4SplitPlug;
    public object shadowCascade4Split_GetData()
    {
        // Vector3 is a struct, so the boxed value is a snapshot that later changes to the setting
        // do not alter.
        return UnityEngine.QualitySettings.shadowCascade4Split;
    }
	public override string GetTooltip()
	{
		return "shadowCascade4Split\r\n\r\nThe normalized cascade start position for a 4 cascade setup. Each member of the vector defines the normalized position of the coresponding cascade with respect to Zero.\r\n\r\n";
	}
}
}
