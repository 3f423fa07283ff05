/*
 * Node that writes an integer cascade count to QualitySettings.shadowCascades on execution, using
 * the socket's value when active or else the stored field, then returning base.Execute's plugs.
 */
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(System.Int32))]
[GlyphNode("QualitySettings/ShadowCascades", 100, 100, 
	0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ShadowCascades_Set")]
public class GlyphQualitySettingsShadowCascades : GlyphOp
{
	/// <summary>
	/// Starts at 0; a value read from the socket is kept for later runs.
	/// </summary>
	public System.Int32 local_shadowCascades = new System.Int32();
	[GlyphDataSocket(typeof(System.Int32), true, "shadowCascades", "local_shadowCascades", false, true, false)] public GlyphDataSocket shadowCascadesSocket;

	public override GlyphExecutionPlug[] Execute(object addl = null)
	{
		if (shadowCascadesSocket.isItemActive)
		{
			local_shadowCascades = shadowCascadesSocket.GetData<System.Int32>();
		}
		UnityEngine.QualitySettings.shadowCascades = local_shadowCascades;
		return base.Execute(addl);
	}

	public override string GetTooltip()
	{
		return "shadowCascades\r\n\r\nNumber of cascades to use for directional light shadows.\r\n\r\n";
	}
}
}
