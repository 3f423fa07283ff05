/*
 * Applies a float shadow drawing distance to QualitySettings.shadowDistance when executed; the
 * socket value is used when active, otherwise the stored field, and base.Execute follows the
 * write.
 */
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(System.Single))]
[GlyphNode("QualitySettings/ShadowDistance", 100, 100, 
	0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ShadowDistance_Set")]
public class GlyphQualitySettingsShadowDistance : GlyphOp
{
	/// <summary>
	/// 0f by default, so an unfed node with no stored value sets the distance to zero.
	/// </summary>
	public System.Single local_shadowDistance = new System.Single();
	[GlyphDataSocket(typeof(System.Single), true, "shadowDistance", "local_shadowDistance", false, true, false)] public GlyphDataSocket shadowDistanceSocket;

	public override GlyphExecutionPlug[] Execute(object addl = null)
	{
		if (shadowDistanceSocket.isItemActive)
		{
			local_shadowDistance = shadowDistanceSocket.GetData<System.Single>();
		}
		UnityEngine.QualitySettings.shadowDistance = local_shadowDistance;
		return base.Execute(addl);
	}

	public override string GetTooltip()
	{
		return "shadowDistance\r\n\r\nShadow drawing distance.\r\n\r\n";
	}
}
}
