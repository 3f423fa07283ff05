/*
 * Writes a float to QualitySettings.shadowNearPlaneOffset on each execution: an active socket
 * refreshes the stored field, the field is assigned to Unity, and the node returns whatever
 * base.Execute gives for addl.
 */
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(System.Single))]
[GlyphNode("QualitySettings/ShadowNearPlaneOffset", 100, 100, 
	0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ShadowNearPlaneOffset_Set")]
public class GlyphQualitySettingsShadowNearPlaneOffset : GlyphOp
{
	public System.Single local_shadowNearPlaneOffset = new System.Single();
	[GlyphDataSocket(typeof(System.Single), true, "shadowNearPlaneOffset", "local_shadowNearPlaneOffset", false, true, false)] public GlyphDataSocket shadowNearPlaneOffsetSocket;

	public override GlyphExecutionPlug[] Execute(object addl = null)
	{
		// Checked on every run; if the socket goes inactive, the last value read is applied rather
		// than zero.
		if (shadowNearPlaneOffsetSocket.isItemActive)
		{
			local_shadowNearPlaneOffset = shadowNearPlaneOffsetSocket.GetData<System.Single>();
		}
		UnityEngine.QualitySettings.shadowNearPlaneOffset = local_shadowNearPlaneOffset;
		return base.Execute(addl);
	}

	public override string GetTooltip()
	{
		return "shadowNearPlaneOffset\r\n\r\nOffset shadow frustum near plane.\r\n\r\n";
	}
}
}
