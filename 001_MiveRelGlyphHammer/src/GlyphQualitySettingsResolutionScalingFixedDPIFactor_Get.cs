/*
 * Float output node that returns the current QualitySettings.resolutionScalingFixedDPIFactor; its
 * data plug names resolutionScalingFixedDPIFactor_GetData as the source, and the node inherits
 * GlyphNoOp rather than overriding Execute.
 */
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsSocket(typeof(System.Single))]
[GlyphNode("QualitySettings/ResolutionScalingFixedDPIFactor", 100, 100, 
	0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ResolutionScalingFixedDPIFactor_Get")]
public class GlyphQualitySettingsResolutionScalingFixedDPIFactor_Get : GlyphNoOp
{
    [GlyphDataPlug(typeof(System.Single), "resolutionScalingFixedDPIFactor_GetData", true, "resolutionScalingFixedDPIFactor", false, false)] public GlyphDataPlug resolutionScalingFixedDPIFactorPlug;
    public object resolutionScalingFixedDPIFactor_GetData()
    {
        // The float is boxed into object, so a reader expecting Single must unbox it as that type.
        return UnityEngine.QualitySettings.resolutionScalingFixedDPIFactor;
    }
	public override string GetTooltip()
	{
		return "resolutionScalingFixedDPIFactor\r\n\r\nIn resolution scaling mode, this factor is used to multiply with the target Fixed DPI specified to get the actual Fixed DPI to use for this quality setting.\r\n\r\n";
	}
}
}
