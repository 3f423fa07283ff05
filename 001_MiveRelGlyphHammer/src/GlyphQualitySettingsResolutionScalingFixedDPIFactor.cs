/*
 * Applies a float to QualitySettings.resolutionScalingFixedDPIFactor on execution; the socket
 * value replaces the stored field only when the socket is active, the field is written to Unity on
 * every run, and base.Execute then determines the returned plugs.
 */
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(System.Single))]
[GlyphNode("QualitySettings/ResolutionScalingFixedDPIFactor", 100, 100, 
	0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ResolutionScalingFixedDPIFactor_Set")]
public class GlyphQualitySettingsResolutionScalingFixedDPIFactor : GlyphOp
{
	/// <summary>
	/// Starts at 0f from the initializer; by the tooltip's multiply rule, a factor of 0.5 with a
	/// target of 200 DPI gives 100 DPI.
	/// </summary>
	public System.Single local_resolutionScalingFixedDPIFactor = new System.Single();
	[GlyphDataSocket(typeof(System.Single), true, "resolutionScalingFixedDPIFactor", "local_resolutionScalingFixedDPIFactor", false, true, false)] public GlyphDataSocket resolutionScalingFixedDPIFactorSocket;

	public override GlyphExecutionPlug[] Execute(object addl = null)
	{
		if (resolutionScalingFixedDPIFactorSocket.isItemActive)
		{
			local_resolutionScalingFixedDPIFactor = resolutionScalingFixedDPIFactorSocket.GetData<System.Single>();
		}
		UnityEngine.QualitySettings.resolutionScalingFixedDPIFactor = local_resolutionScalingFixedDPIFactor;
		return base.Execute(addl);
	}

	public override string GetTooltip()
	{
		return "resolutionScalingFixedDPIFactor\r\n\r\nIn resolution scaling mode, this factor is used to multiply with the target Fixed DPI specified to get the actual Fixed DPI to use for this quality setting.\r\n\r\n";
	}
}
}
