/*
 * Integer output node that reports QualitySettings.shadowCascades; its plug attribute names
 * shadowCascades_GetData, which reads the setting each time it is called and returns it boxed.
 */
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsSocket(typeof(System.Int32))]
[GlyphNode("QualitySettings/ShadowCascades", 100, 100, 
	0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ShadowCascades_Get")]
public class GlyphQualitySettingsShadowCascades_Get : GlyphNoOp
{
    [GlyphDataPlug(typeof(System.Int32), "shadowCascades_GetData", true, "shadowCascades", false, false)] public GlyphDataPlug shadowCascadesPlug;
    public object shadowCascades_GetData()
    {
        return UnityEngine.QualitySettings.shadowCascades;
    }
	/// <summary>
	/// Same text as the setter node's tooltip.
	/// </summary>
	public override string GetTooltip()
	{
		return "shadowCascades\r\n\r\nNumber of cascades to use for directional light shadows.\r\n\r\n";
	}
}
}
