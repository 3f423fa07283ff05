/*
 * Writes a float to QualitySettings.shadowCascade2Split when executed, taking it from an active
 * socket or else from the stored field, then returns base.Execute's result.
 */
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(System.Single))]
[GlyphNode("QualitySettings/ShadowCascade2Split", 100, 100, 
	0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ShadowCascade2Split_Set")]
public class GlyphQualitySettingsShadowCascade2Split : GlyphOp
{
	/// <summary>
	/// A normalized split position starting at 0f; 0.33 puts the boundary a third of the way out,
	/// measured from zero.
	/// </summary>
	public System.Single local_shadowCascade2Split = new System.Single();
	[GlyphDataSocket(typeof(System.Single), true, "shadowCascade2Split", "local_shadowCascade2Split", false, true, false)] public GlyphDataSocket shadowCascade2SplitSocket;

	public override GlyphExecutionPlug[] Execute(object addl = null)
	{
		if (shadowCascade2SplitSocket.isItemActive)
		{
			local_shadowCascade2Split = shadowCascade2SplitSocket.GetData<System.Single>();
		}
		UnityEngine.QualitySettings.shadowCascade2Split = local_shadowCascade2Split;
		return base.Execute(addl);
	}

	public override string GetTooltip()
	{
		return "shadowCascade2Split\r\n\r\nThe normalized cascade distribution for a 2 cascade setup. The value defines the position of the cascade with respect to Zero.\r\n\r\n";
	}
}
}
