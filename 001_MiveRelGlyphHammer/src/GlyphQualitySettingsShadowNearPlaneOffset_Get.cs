/*
 * Float output node exposing QualitySettings.shadowNearPlaneOffset; the plug attribute refers to
 * shadowNearPlaneOffset_GetData, which returns the live setting as a boxed object, and Execute is
 * left to GlyphNoOp.
 */
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsSocket(typeof(System.Single))]
[GlyphNode("QualitySettings/ShadowNearPlaneOffset", 100, 100, 
	0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ShadowNearPlaneOffset_Get")]
public class GlyphQualitySettingsShadowNearPlaneOffset_Get : GlyphNoOp
{
    [GlyphDataPlug(typeof(System.Single), "shadowNearPlaneOffset_GetData", true, "shadowNearPlaneOffset", false, false)] public GlyphDataPlug shadowNearPlaneOffsetPlug;
    public object shadowNearPlaneOffset_GetData()
    {
        // There is no caching; each call reads the setting.
        return UnityEngine.QualitySettings.shadowNearPlaneOffset;
    }
	public override string GetTooltip()
	{
		return "shadowNearPlaneOffset\r\n\r\nOffset shadow frustum near plane.\r\n\r\n";
	}
}
}
