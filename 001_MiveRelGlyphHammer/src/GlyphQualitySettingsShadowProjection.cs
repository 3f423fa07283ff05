/*
 * Sets QualitySettings.shadowProjection from a ShadowProjection enum input when executed, taking
 * the socket's value if active or else the stored field, and then returning base.Execute's result.
 */
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(UnityEngine.ShadowProjection))]
[GlyphNode("QualitySettings/ShadowProjection", 100, 100, 
	0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ShadowProjection_Set")]
public class GlyphQualitySettingsShadowProjection : GlyphOp
{
	/// <summary>
	/// Calling new on an enum yields its zero value, which is what an unfed node writes.
	/// </summary>
	public UnityEngine.ShadowProjection local_shadowProjection = new UnityEngine.ShadowProjection();
	[GlyphDataSocket(typeof(UnityEngine.ShadowProjection), true, "shadowProjection", "local_shadowProjection", false, true, false)] public GlyphDataSocket shadowProjectionSocket;

	public override GlyphExecutionPlug[] Execute(object addl = null)
	{
		if (shadowProjectionSocket.isItemActive)
		{
			// GetData is asked for the enum type itself, matching the socket's declared type.
			local_shadowProjection = shadowProjectionSocket.GetData<UnityEngine.ShadowProjection>();
		}
		UnityEngine.QualitySettings.shadowProjection = local_shadowProjection;
		return base.Execute(addl);
	}

	public override string GetTooltip()
	{
		return "shadowProjection\r\n\r\nDirectional light shadow projection.\r\n\r\n";
	}
}
}
