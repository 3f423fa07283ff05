/*
 * Writes a ShadowmaskMode enum value to QualitySettings.shadowmaskMode on execution, using an
 * active socket's value or otherwise the stored field, and then passes control to base.Execute.
 */
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(UnityEngine.ShadowmaskMode))]
[GlyphNode("QualitySettings/ShadowmaskMode", 100, 100, 
	0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ShadowmaskMode_Set")]
public class GlyphQualitySettingsShadowmaskMode : GlyphOp
{
	/// <summary>
	/// Holds the enum's zero value until a socket value is read; after that, the last value read
	/// persists.
	/// </summary>
	public UnityEngine.ShadowmaskMode local_shadowmaskMode = new UnityEngine.ShadowmaskMode();
	[GlyphDataSocket(typeof(UnityEngine.ShadowmaskMode), true, "shadowmaskMode", "local_shadowmaskMode", false, true, false)] public GlyphDataSocket shadowmaskModeSocket;

	public override GlyphExecutionPlug[] Execute(object addl = null)
	{
		if (shadowmaskModeSocket.isItemActive)
		{
			local_shadowmaskMode = shadowmaskModeSocket.GetData<UnityEngine.ShadowmaskMode>();
		}
		UnityEngine.QualitySettings.shadowmaskMode = local_shadowmaskMode;
		return base.Execute(addl);
	}

	public override string GetTooltip()
	{
		return "shadowmaskMode\r\n\r\nThe rendering mode of Shadowmask.\r\n\r\n";
	}
}
}
